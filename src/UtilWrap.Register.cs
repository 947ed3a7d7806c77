/*
 * Exposes the static Util class to Lua scripts under the name "Util". Register builds a table of
 * named methods and a table of named fields, then hands both to LuaScriptMgr.RegisterLib in one
 * call; it has to run on a Lua state before scripts there can reach any Util name. When a script
 * calls one of those names, native Lua invokes the matching static callback here, which reads its
 * arguments from the Lua stack by index, converts them to C# types, calls the Util member and
 * pushes any result. The field getters and setters read and write Util's static members directly,
 * so C# and Lua share one set of those values.
 */
using System;
using System.Collections.Generic;
using uLuaInterface;

public partial class UtilWrap
{
	/// <summary>
	/// Takes the raw Lua state pointer and does all registration in one pass. A callback that
	/// exists in this class but has no entry in either array below cannot be reached by name from
	/// Lua, so adding a Util member for scripts takes both a callback and an entry here.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each LuaMethod pairs the name scripts use with the static callback that runs. Names
		// match the Util member the callback forwards to, with one exception: "New" maps to
		// _CreateUtil, which only raises an error. Each callback named here must exist as a static
		// method of UtilWrap, or the class will not compile.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("GetManager", new uLuaInterface.LuaCSFunction(UtilWrap.GetManager)),
			new LuaMethod("EqualOrComp0", new uLuaInterface.LuaCSFunction(UtilWrap.EqualOrComp0)),
			new LuaMethod("Int", new uLuaInterface.LuaCSFunction(UtilWrap.Int)),
			new LuaMethod("Float", new uLuaInterface.LuaCSFunction(UtilWrap.Float)),
			new LuaMethod("Long", new uLuaInterface.LuaCSFunction(UtilWrap.Long)),
			new LuaMethod("Random", new uLuaInterface.LuaCSFunction(UtilWrap.Random)),
			new LuaMethod("Uid", new uLuaInterface.LuaCSFunction(UtilWrap.Uid)),
			new LuaMethod("GetTime", new uLuaInterface.LuaCSFunction(UtilWrap.GetTime)),
			new LuaMethod("GetCurrentDays", new uLuaInterface.LuaCSFunction(UtilWrap.GetCurrentDays)),
			new LuaMethod("CheckSameDay", new uLuaInterface.LuaCSFunction(UtilWrap.CheckSameDay)),
			new LuaMethod("Child", new uLuaInterface.LuaCSFunction(UtilWrap.Child)),
			new LuaMethod("Peer", new uLuaInterface.LuaCSFunction(UtilWrap.Peer)),
			new LuaMethod("Encode", new uLuaInterface.LuaCSFunction(UtilWrap.Encode)),
			new LuaMethod("Decode", new uLuaInterface.LuaCSFunction(UtilWrap.Decode)),
			new LuaMethod("IsNumeric", new uLuaInterface.LuaCSFunction(UtilWrap.IsNumeric)),
			new LuaMethod("HashToMD5Hex", new uLuaInterface.LuaCSFunction(UtilWrap.HashToMD5Hex)),
			new LuaMethod("md5", new uLuaInterface.LuaCSFunction(UtilWrap.md5)),
			new LuaMethod("md5file", new uLuaInterface.LuaCSFunction(UtilWrap.md5file)),
			new LuaMethod("ClearChild", new uLuaInterface.LuaCSFunction(UtilWrap.ClearChild)),
			new LuaMethod("ClearMemory", new uLuaInterface.LuaCSFunction(UtilWrap.ClearMemory)),
			new LuaMethod("CleanUnUsedUIMat", new uLuaInterface.LuaCSFunction(UtilWrap.CleanUnUsedUIMat)),
			new LuaMethod("ClearBattle", new uLuaInterface.LuaCSFunction(UtilWrap.ClearBattle)),
			new LuaMethod("IsNumber", new uLuaInterface.LuaCSFunction(UtilWrap.IsNumber)),
			new LuaMethod("GetFilePath", new uLuaInterface.LuaCSFunction(UtilWrap.GetFilePath)),
			new LuaMethod("GetTLuaPath", new uLuaInterface.LuaCSFunction(UtilWrap.GetTLuaPath)),
			new LuaMethod("AppContentPath", new uLuaInterface.LuaCSFunction(UtilWrap.AppContentPath)),
			new LuaMethod("SearchLuaPath", new uLuaInterface.LuaCSFunction(UtilWrap.SearchLuaPath)),
			new LuaMethod("AddLuaPath", new uLuaInterface.LuaCSFunction(UtilWrap.AddLuaPath)),
			new LuaMethod("RemoveLuaPath", new uLuaInterface.LuaCSFunction(UtilWrap.RemoveLuaPath)),
			new LuaMethod("Log", new uLuaInterface.LuaCSFunction(UtilWrap.Log)),
			new LuaMethod("LogWarning", new uLuaInterface.LuaCSFunction(UtilWrap.LogWarning)),
			new LuaMethod("LogError", new uLuaInterface.LuaCSFunction(UtilWrap.LogError)),
			new LuaMethod("BuglyInfo", new uLuaInterface.LuaCSFunction(UtilWrap.BuglyInfo)),
			new LuaMethod("BuglyLog", new uLuaInterface.LuaCSFunction(UtilWrap.BuglyLog)),
			new LuaMethod("BuglyError", new uLuaInterface.LuaCSFunction(UtilWrap.BuglyError)),
			new LuaMethod("BuglyReportException", new uLuaInterface.LuaCSFunction(UtilWrap.BuglyReportException)),
			new LuaMethod("AddComponent", new uLuaInterface.LuaCSFunction(UtilWrap.AddComponent)),
			new LuaMethod("CallMethod", new uLuaInterface.LuaCSFunction(UtilWrap.CallMethod)),
			new LuaMethod("Call", new uLuaInterface.LuaCSFunction(UtilWrap.Call)),
			new LuaMethod("WrapLuaFunction", new uLuaInterface.LuaCSFunction(UtilWrap.WrapLuaFunction)),
			new LuaMethod("GetComponentInChildren", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentInChildren)),
			new LuaMethod("PrintIntWithSign", new uLuaInterface.LuaCSFunction(UtilWrap.PrintIntWithSign)),
			new LuaMethod("GetAllFiles", new uLuaInterface.LuaCSFunction(UtilWrap.GetAllFiles)),
			new LuaMethod("LoadPrefab", new uLuaInterface.LuaCSFunction(UtilWrap.LoadPrefab)),
			new LuaMethod("WorldPositionToGrid", new uLuaInterface.LuaCSFunction(UtilWrap.WorldPositionToGrid)),
			new LuaMethod("Platform", new uLuaInterface.LuaCSFunction(UtilWrap.Platform)),
			new LuaMethod("IsUnityEditor", new uLuaInterface.LuaCSFunction(UtilWrap.IsUnityEditor)),
			new LuaMethod("UIDrapDownAddEvent", new uLuaInterface.LuaCSFunction(UtilWrap.UIDrapDownAddEvent)),
			new LuaMethod("UISliderAddEvent", new uLuaInterface.LuaCSFunction(UtilWrap.UISliderAddEvent)),
			new LuaMethod("UIToggleAddEvent", new uLuaInterface.LuaCSFunction(UtilWrap.UIToggleAddEvent)),
			new LuaMethod("UIScrollBarAddEvent", new uLuaInterface.LuaCSFunction(UtilWrap.UIScrollBarAddEvent)),
			new LuaMethod("AddToggleEvent", new uLuaInterface.LuaCSFunction(UtilWrap.AddToggleEvent)),
			new LuaMethod("LoadByteFile", new uLuaInterface.LuaCSFunction(UtilWrap.LoadByteFile)),
			new LuaMethod("SetTextValue", new uLuaInterface.LuaCSFunction(UtilWrap.SetTextValue)),
			new LuaMethod("SetTextColor", new uLuaInterface.LuaCSFunction(UtilWrap.SetTextColor)),
			new LuaMethod("FastSetTextColor", new uLuaInterface.LuaCSFunction(UtilWrap.FastSetTextColor)),
			new LuaMethod("GetTankColor", new uLuaInterface.LuaCSFunction(UtilWrap.GetTankColor)),
			new LuaMethod("StreamingAssetsPath", new uLuaInterface.LuaCSFunction(UtilWrap.StreamingAssetsPath)),
			new LuaMethod("ReadAllBytes", new uLuaInterface.LuaCSFunction(UtilWrap.ReadAllBytes)),
			new LuaMethod("WriteAllBytes", new uLuaInterface.LuaCSFunction(UtilWrap.WriteAllBytes)),
			new LuaMethod("ReadAllText", new uLuaInterface.LuaCSFunction(UtilWrap.ReadAllText)),
			new LuaMethod("WriteAllText", new uLuaInterface.LuaCSFunction(UtilWrap.WriteAllText)),
			new LuaMethod("TouchPreLoadObj", new uLuaInterface.LuaCSFunction(UtilWrap.TouchPreLoadObj)),
			new LuaMethod("PlayUIAnim", new uLuaInterface.LuaCSFunction(UtilWrap.PlayUIAnim)),
			new LuaMethod("PlayUIAnimation", new uLuaInterface.LuaCSFunction(UtilWrap.PlayUIAnimation)),
			new LuaMethod("SwitchToRectTransform", new uLuaInterface.LuaCSFunction(UtilWrap.SwitchToRectTransform)),
			new LuaMethod("FlipAnchorLR", new uLuaInterface.LuaCSFunction(UtilWrap.FlipAnchorLR)),
			new LuaMethod("SwitchTransform", new uLuaInterface.LuaCSFunction(UtilWrap.SwitchTransform)),
			new LuaMethod("GetLocalTexture", new uLuaInterface.LuaCSFunction(UtilWrap.GetLocalTexture)),
			new LuaMethod("FindDescendant_BFS", new uLuaInterface.LuaCSFunction(UtilWrap.FindDescendant_BFS)),
			new LuaMethod("GetComponentAnimation", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentAnimation)),
			new LuaMethod("GetComponentButton", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentButton)),
			new LuaMethod("GetComponentCanvas", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentCanvas)),
			new LuaMethod("GetComponentGraphicAlphaController", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentGraphicAlphaController)),
			new LuaMethod("GetComponentGrayAll", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentGrayAll)),
			new LuaMethod("GetComponentGridLayoutGroup", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentGridLayoutGroup)),
			new LuaMethod("GetComponentHorizontalScrollSnap", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentHorizontalScrollSnap)),
			new LuaMethod("GetComponentImage", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentImage)),
			new LuaMethod("GetComponentInputField", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentInputField)),
			new LuaMethod("GetComponentLayoutElement", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentLayoutElement)),
			new LuaMethod("GetComponentLoopHorizontalScrollRect", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentLoopHorizontalScrollRect)),
			new LuaMethod("GetComponentLoopVerticalScrollRect", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentLoopVerticalScrollRect)),
			new LuaMethod("GetComponentNestLayoutLoopVerticalScrollRect", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentNestLayoutLoopVerticalScrollRect)),
			new LuaMethod("GetComponentOutline", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentOutline)),
			new LuaMethod("GetComponentProgressBar", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentProgressBar)),
			new LuaMethod("GetComponentRawImage", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentRawImage)),
			new LuaMethod("GetComponentRectTransform", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentRectTransform)),
			new LuaMethod("GetComponentText", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentText)),
			new LuaMethod("GetComponentToggle", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentToggle)),
			new LuaMethod("SendToThirdParty", new uLuaInterface.LuaCSFunction(UtilWrap.SendToThirdParty)),
			new LuaMethod("SendToThirdPartyWithFullData", new uLuaInterface.LuaCSFunction(UtilWrap.SendToThirdPartyWithFullData)),
			new LuaMethod("PrepareShareData", new uLuaInterface.LuaCSFunction(UtilWrap.PrepareShareData)),
			new LuaMethod("SendWithExistData", new uLuaInterface.LuaCSFunction(UtilWrap.SendWithExistData)),
			new LuaMethod("SendWithTexture2D", new uLuaInterface.LuaCSFunction(UtilWrap.SendWithTexture2D)),
			new LuaMethod("ShareBroadLive", new uLuaInterface.LuaCSFunction(UtilWrap.ShareBroadLive)),
			new LuaMethod("TestSwitchToShare", new uLuaInterface.LuaCSFunction(UtilWrap.TestSwitchToShare)),
			new LuaMethod("SendToInvite", new uLuaInterface.LuaCSFunction(UtilWrap.SendToInvite)),
			new LuaMethod("SendToInviteToPlay", new uLuaInterface.LuaCSFunction(UtilWrap.SendToInviteToPlay)),
			new LuaMethod("SendToInviteToEnterBattle", new uLuaInterface.LuaCSFunction(UtilWrap.SendToInviteToEnterBattle)),
			new LuaMethod("SendToReqFriendHelp", new uLuaInterface.LuaCSFunction(UtilWrap.SendToReqFriendHelp)),
			new LuaMethod("CreatePictureByPrefab", new uLuaInterface.LuaCSFunction(UtilWrap.CreatePictureByPrefab)),
			new LuaMethod("GetShareImageLocation", new uLuaInterface.LuaCSFunction(UtilWrap.GetShareImageLocation)),
			new LuaMethod("SaveBinaryCode", new uLuaInterface.LuaCSFunction(UtilWrap.SaveBinaryCode)),
			new LuaMethod("CanShare", new uLuaInterface.LuaCSFunction(UtilWrap.CanShare)),
			new LuaMethod("CanInvite", new uLuaInterface.LuaCSFunction(UtilWrap.CanInvite)),
			new LuaMethod("CheckInstall", new uLuaInterface.LuaCSFunction(UtilWrap.CheckInstall)),
			new LuaMethod("GetShareTextureByData", new uLuaInterface.LuaCSFunction(UtilWrap.GetShareTextureByData)),
			new LuaMethod("GetShareTexture", new uLuaInterface.LuaCSFunction(UtilWrap.GetShareTexture)),
			new LuaMethod("GetAge", new uLuaInterface.LuaCSFunction(UtilWrap.GetAge)),
			new LuaMethod("LuaStringsToList", new uLuaInterface.LuaCSFunction(UtilWrap.LuaStringsToList)),
			new LuaMethod("GetIntRangeAsStringList", new uLuaInterface.LuaCSFunction(UtilWrap.GetIntRangeAsStringList)),
			new LuaMethod("ProgramVersionLessThan", new uLuaInterface.LuaCSFunction(UtilWrap.ProgramVersionLessThan)),
			new LuaMethod("ProgramVersionGreaterThan", new uLuaInterface.LuaCSFunction(UtilWrap.ProgramVersionGreaterThan)),
			new LuaMethod("SendTextTexturesToGPU", new uLuaInterface.LuaCSFunction(UtilWrap.SendTextTexturesToGPU)),
			new LuaMethod("ScreenWiderThan16To9", new uLuaInterface.LuaCSFunction(UtilWrap.ScreenWiderThan16To9)),
			new LuaMethod("FitScreenWiderThan16To9", new uLuaInterface.LuaCSFunction(UtilWrap.FitScreenWiderThan16To9)),
			new LuaMethod("IsIPhoneX", new uLuaInterface.LuaCSFunction(UtilWrap.IsIPhoneX)),
			new LuaMethod("StretchRectTrans_FitIPhoneX", new uLuaInterface.LuaCSFunction(UtilWrap.StretchRectTrans_FitIPhoneX)),
			new LuaMethod("FitIPhoneX", new uLuaInterface.LuaCSFunction(UtilWrap.FitIPhoneX)),
			new LuaMethod("MakeRelativePath", new uLuaInterface.LuaCSFunction(UtilWrap.MakeRelativePath)),
			new LuaMethod("InitLocalize", new uLuaInterface.LuaCSFunction(UtilWrap.InitLocalize)),
			new LuaMethod("ReadStreamingText", new uLuaInterface.LuaCSFunction(UtilWrap.ReadStreamingText)),
			new LuaMethod("FindTopCanvases", new uLuaInterface.LuaCSFunction(UtilWrap.FindTopCanvases)),
			new LuaMethod("FindDeepChild", new uLuaInterface.LuaCSFunction(UtilWrap.FindDeepChild)),
			new LuaMethod("GOFindDeepChild", new uLuaInterface.LuaCSFunction(UtilWrap.GOFindDeepChild)),
			new LuaMethod("TransFindDeepChild", new uLuaInterface.LuaCSFunction(UtilWrap.TransFindDeepChild)),
			new LuaMethod("GetDump", new uLuaInterface.LuaCSFunction(UtilWrap.GetDump)),
			new LuaMethod("Exception", new uLuaInterface.LuaCSFunction(UtilWrap.Exception)),
			new LuaMethod("Crash", new uLuaInterface.LuaCSFunction(UtilWrap.Crash)),
			new LuaMethod("CallJavaStaticMethodOfMainActivity", new uLuaInterface.LuaCSFunction(UtilWrap.CallJavaStaticMethodOfMainActivity)),
			new LuaMethod("IsRootedOrJailBroken", new uLuaInterface.LuaCSFunction(UtilWrap.IsRootedOrJailBroken)),
			new LuaMethod("IsNotificationEnabled", new uLuaInterface.LuaCSFunction(UtilWrap.IsNotificationEnabled)),
			new LuaMethod("GetPushNotificationDeviceToken", new uLuaInterface.LuaCSFunction(UtilWrap.GetPushNotificationDeviceToken)),
			new LuaMethod("LogIfNotDist", new uLuaInterface.LuaCSFunction(UtilWrap.LogIfNotDist)),
			new LuaMethod("LogFormatIfNotDist", new uLuaInterface.LuaCSFunction(UtilWrap.LogFormatIfNotDist)),
			new LuaMethod("LogWarningIfNotDist", new uLuaInterface.LuaCSFunction(UtilWrap.LogWarningIfNotDist)),
			new LuaMethod("LogWarningFormatIfNotDist", new uLuaInterface.LuaCSFunction(UtilWrap.LogWarningFormatIfNotDist)),
			new LuaMethod("LogErrorIfNotDist", new uLuaInterface.LuaCSFunction(UtilWrap.LogErrorIfNotDist)),
			new LuaMethod("LogErrorFormatIfNotDist", new uLuaInterface.LuaCSFunction(UtilWrap.LogErrorFormatIfNotDist)),
			new LuaMethod("ShowMsgBoxIfNotDist", new uLuaInterface.LuaCSFunction(UtilWrap.ShowMsgBoxIfNotDist)),
			new LuaMethod("StubLocation", new uLuaInterface.LuaCSFunction(UtilWrap.StubLocation)),
			new LuaMethod("AddTypeCnt", new uLuaInterface.LuaCSFunction(UtilWrap.AddTypeCnt)),
			new LuaMethod("RemoveTypeCnt", new uLuaInterface.LuaCSFunction(UtilWrap.RemoveTypeCnt)),
			new LuaMethod("PrintTypeCnt", new uLuaInterface.LuaCSFunction(UtilWrap.PrintTypeCnt)),
			new LuaMethod("LogoutAndClickFBLogin", new uLuaInterface.LuaCSFunction(UtilWrap.LogoutAndClickFBLogin)),
			new LuaMethod("Logout", new uLuaInterface.LuaCSFunction(UtilWrap.Logout)),
			new LuaMethod("GetLocalizationKeys", new uLuaInterface.LuaCSFunction(UtilWrap.GetLocalizationKeys)),
			new LuaMethod("GetLocalizationValues", new uLuaInterface.LuaCSFunction(UtilWrap.GetLocalizationValues)),
			new LuaMethod("GetFinishDataTime", new uLuaInterface.LuaCSFunction(UtilWrap.GetFinishDataTime)),
			new LuaMethod("GetRandomName", new uLuaInterface.LuaCSFunction(UtilWrap.GetRandomName)),
			new LuaMethod("GetPfKey", new uLuaInterface.LuaCSFunction(UtilWrap.GetPfKey)),
			new LuaMethod("IsFirstSessionToday_ClearData", new uLuaInterface.LuaCSFunction(UtilWrap.IsFirstSessionToday_ClearData)),
			new LuaMethod("CalcIsFirstSessionToday", new uLuaInterface.LuaCSFunction(UtilWrap.CalcIsFirstSessionToday)),
			new LuaMethod("IsFirstSessionToday", new uLuaInterface.LuaCSFunction(UtilWrap.IsFirstSessionToday)),
			new LuaMethod("SaveToday", new uLuaInterface.LuaCSFunction(UtilWrap.SaveToday)),
			new LuaMethod("IsNewDay", new uLuaInterface.LuaCSFunction(UtilWrap.IsNewDay)),
			new LuaMethod("GetFormatDate", new uLuaInterface.LuaCSFunction(UtilWrap.GetFormatDate)),
			new LuaMethod("GetSpecialDate", new uLuaInterface.LuaCSFunction(UtilWrap.GetSpecialDate)),
			new LuaMethod("GetDateStrYMD", new uLuaInterface.LuaCSFunction(UtilWrap.GetDateStrYMD)),
			new LuaMethod("GetDateStrYMDByString", new uLuaInterface.LuaCSFunction(UtilWrap.GetDateStrYMDByString)),
			new LuaMethod("GetDateStrYMDByString1", new uLuaInterface.LuaCSFunction(UtilWrap.GetDateStrYMDByString1)),
			new LuaMethod("IsLongTimeValid", new uLuaInterface.LuaCSFunction(UtilWrap.IsLongTimeValid)),
			new LuaMethod("IsLongTimeValidWithFix64", new uLuaInterface.LuaCSFunction(UtilWrap.IsLongTimeValidWithFix64)),
			new LuaMethod("GetCurSystemTimeInMs", new uLuaInterface.LuaCSFunction(UtilWrap.GetCurSystemTimeInMs)),
			new LuaMethod("GetDateStrMD", new uLuaInterface.LuaCSFunction(UtilWrap.GetDateStrMD)),
			new LuaMethod("GetDateStrYMDByPoint", new uLuaInterface.LuaCSFunction(UtilWrap.GetDateStrYMDByPoint)),
			new LuaMethod("GetCountDownDesc", new uLuaInterface.LuaCSFunction(UtilWrap.GetCountDownDesc)),
			new LuaMethod("GetCountDownDay", new uLuaInterface.LuaCSFunction(UtilWrap.GetCountDownDay)),
			new LuaMethod("LuaValuesToDictionary", new uLuaInterface.LuaCSFunction(UtilWrap.LuaValuesToDictionary)),
			new LuaMethod("GetRelativeDescTime", new uLuaInterface.LuaCSFunction(UtilWrap.GetRelativeDescTime)),
			new LuaMethod("GetRemainSeconds", new uLuaInterface.LuaCSFunction(UtilWrap.GetRemainSeconds)),
			new LuaMethod("GetRemainTime", new uLuaInterface.LuaCSFunction(UtilWrap.GetRemainTime)),
			new LuaMethod("GetRemainTimeModeForWelfare", new uLuaInterface.LuaCSFunction(UtilWrap.GetRemainTimeModeForWelfare)),
			new LuaMethod("GetFormatTimeString", new uLuaInterface.LuaCSFunction(UtilWrap.GetFormatTimeString)),
			new LuaMethod("GetRecordTimeString", new uLuaInterface.LuaCSFunction(UtilWrap.GetRecordTimeString)),
			new LuaMethod("GetErrorText", new uLuaInterface.LuaCSFunction(UtilWrap.GetErrorText)),
			new LuaMethod("GetPortraitByUrl", new uLuaInterface.LuaCSFunction(UtilWrap.GetPortraitByUrl)),
			new LuaMethod("SetPhoto", new uLuaInterface.LuaCSFunction(UtilWrap.SetPhoto)),
			new LuaMethod("GetApolloResultText", new uLuaInterface.LuaCSFunction(UtilWrap.GetApolloResultText)),
			new LuaMethod("GetText", new uLuaInterface.LuaCSFunction(UtilWrap.GetText)),
			new LuaMethod("GetErrorCode", new uLuaInterface.LuaCSFunction(UtilWrap.GetErrorCode)),
			new LuaMethod("OpenTucaoUrl", new uLuaInterface.LuaCSFunction(UtilWrap.OpenTucaoUrl)),
			new LuaMethod("OpenLiveWebView", new uLuaInterface.LuaCSFunction(UtilWrap.OpenLiveWebView)),
			new LuaMethod("ShowWaitingWnd", new uLuaInterface.LuaCSFunction(UtilWrap.ShowWaitingWnd)),
			new LuaMethod("DestroyWaitingWndIfExists", new uLuaInterface.LuaCSFunction(UtilWrap.DestroyWaitingWndIfExists)),
			new LuaMethod("Waiting", new uLuaInterface.LuaCSFunction(UtilWrap.Waiting)),
			new LuaMethod("WaitingAndTips", new uLuaInterface.LuaCSFunction(UtilWrap.WaitingAndTips)),
			new LuaMethod("FadeOutScreen", new uLuaInterface.LuaCSFunction(UtilWrap.FadeOutScreen)),
			new LuaMethod("BlockWithParam", new uLuaInterface.LuaCSFunction(UtilWrap.BlockWithParam)),
			new LuaMethod("Block", new uLuaInterface.LuaCSFunction(UtilWrap.Block)),
			new LuaMethod("DoLock", new uLuaInterface.LuaCSFunction(UtilWrap.DoLock)),
			new LuaMethod("Unlock", new uLuaInterface.LuaCSFunction(UtilWrap.Unlock)),
			new LuaMethod("OpenURL", new uLuaInterface.LuaCSFunction(UtilWrap.OpenURL)),
			new LuaMethod("OpenWXDeepLinkURL", new uLuaInterface.LuaCSFunction(UtilWrap.OpenWXDeepLinkURL)),
			new LuaMethod("OpenApplication", new uLuaInterface.LuaCSFunction(UtilWrap.OpenApplication)),
			new LuaMethod("IsAudioOpen", new uLuaInterface.LuaCSFunction(UtilWrap.IsAudioOpen)),
			new LuaMethod("IsExpire", new uLuaInterface.LuaCSFunction(UtilWrap.IsExpire)),
			new LuaMethod("SetOutlineColor", new uLuaInterface.LuaCSFunction(UtilWrap.SetOutlineColor)),
			new LuaMethod("GetOutlineColor", new uLuaInterface.LuaCSFunction(UtilWrap.GetOutlineColor)),
			new LuaMethod("SetGradientColor", new uLuaInterface.LuaCSFunction(UtilWrap.SetGradientColor)),
			new LuaMethod("CopyToClipboard", new uLuaInterface.LuaCSFunction(UtilWrap.CopyToClipboard)),
			new LuaMethod("GetFullPath", new uLuaInterface.LuaCSFunction(UtilWrap.GetFullPath)),
			new LuaMethod("ShowNotice", new uLuaInterface.LuaCSFunction(UtilWrap.ShowNotice)),
			new LuaMethod("GetSplit", new uLuaInterface.LuaCSFunction(UtilWrap.GetSplit)),
			new LuaMethod("IsSimilarity", new uLuaInterface.LuaCSFunction(UtilWrap.IsSimilarity)),
			new LuaMethod("AddInputFieldValueChangedEvent", new uLuaInterface.LuaCSFunction(UtilWrap.AddInputFieldValueChangedEvent)),
			new LuaMethod("AddInputFieldEndEditEvent", new uLuaInterface.LuaCSFunction(UtilWrap.AddInputFieldEndEditEvent)),
			new LuaMethod("GetAttrDataCount", new uLuaInterface.LuaCSFunction(UtilWrap.GetAttrDataCount)),
			new LuaMethod("ConvertAttrItem", new uLuaInterface.LuaCSFunction(UtilWrap.ConvertAttrItem)),
			new LuaMethod("GetTimeSeconds", new uLuaInterface.LuaCSFunction(UtilWrap.GetTimeSeconds)),
			new LuaMethod("UnLoadAndTryToGC", new uLuaInterface.LuaCSFunction(UtilWrap.UnLoadAndTryToGC)),
			new LuaMethod("UnloadUnusedAssets", new uLuaInterface.LuaCSFunction(UtilWrap.UnloadUnusedAssets)),
			new LuaMethod("GetQRTexture2D", new uLuaInterface.LuaCSFunction(UtilWrap.GetQRTexture2D)),
			new LuaMethod("Vector3ToString", new uLuaInterface.LuaCSFunction(UtilWrap.Vector3ToString)),
			new LuaMethod("Vector2ToString", new uLuaInterface.LuaCSFunction(UtilWrap.Vector2ToString)),
			new LuaMethod("SetSizeDelta", new uLuaInterface.LuaCSFunction(UtilWrap.SetSizeDelta)),
			new LuaMethod("SetLocation", new uLuaInterface.LuaCSFunction(UtilWrap.SetLocation)),
			new LuaMethod("NewList", new uLuaInterface.LuaCSFunction(UtilWrap.NewList)),
			new LuaMethod("ListToArray", new uLuaInterface.LuaCSFunction(UtilWrap.ListToArray)),
			new LuaMethod("ListAdd", new uLuaInterface.LuaCSFunction(UtilWrap.ListAdd)),
			new LuaMethod("ListRemove", new uLuaInterface.LuaCSFunction(UtilWrap.ListRemove)),
			new LuaMethod("GetColorRGBFrom16Format", new uLuaInterface.LuaCSFunction(UtilWrap.GetColorRGBFrom16Format)),
			new LuaMethod("ColorToHex", new uLuaInterface.LuaCSFunction(UtilWrap.ColorToHex)),
			new LuaMethod("ConvertToColor", new uLuaInterface.LuaCSFunction(UtilWrap.ConvertToColor)),
			new LuaMethod("ListClear", new uLuaInterface.LuaCSFunction(UtilWrap.ListClear)),
			new LuaMethod("ClearToggleAllListener", new uLuaInterface.LuaCSFunction(UtilWrap.ClearToggleAllListener)),
			new LuaMethod("ClearInputFieldAllListener", new uLuaInterface.LuaCSFunction(UtilWrap.ClearInputFieldAllListener)),
			new LuaMethod("Int64ToFixed64String", new uLuaInterface.LuaCSFunction(UtilWrap.Int64ToFixed64String)),
			new LuaMethod("IsFixed64StringPrecise", new uLuaInterface.LuaCSFunction(UtilWrap.IsFixed64StringPrecise)),
			new LuaMethod("Fixed64StringToInt64", new uLuaInterface.LuaCSFunction(UtilWrap.Fixed64StringToInt64)),
			new LuaMethod("Fixed64StringToSInt64", new uLuaInterface.LuaCSFunction(UtilWrap.Fixed64StringToSInt64)),
			new LuaMethod("StringToFixed64String", new uLuaInterface.LuaCSFunction(UtilWrap.StringToFixed64String)),
			new LuaMethod("Fixed64StringToString", new uLuaInterface.LuaCSFunction(UtilWrap.Fixed64StringToString)),
			new LuaMethod("GetTextWidth", new uLuaInterface.LuaCSFunction(UtilWrap.GetTextWidth)),
			new LuaMethod("GetTextWidthOneLine", new uLuaInterface.LuaCSFunction(UtilWrap.GetTextWidthOneLine)),
			new LuaMethod("SetImageOriginalFx", new uLuaInterface.LuaCSFunction(UtilWrap.SetImageOriginalFx)),
			new LuaMethod("SetImageGrayFx", new uLuaInterface.LuaCSFunction(UtilWrap.SetImageGrayFx)),
			new LuaMethod("ApolloReport", new uLuaInterface.LuaCSFunction(UtilWrap.ApolloReport)),
			new LuaMethod("FasterLineSegmentIntersection", new uLuaInterface.LuaCSFunction(UtilWrap.FasterLineSegmentIntersection)),
			new LuaMethod("IsCanOpenWelfareCenterNewNotice", new uLuaInterface.LuaCSFunction(UtilWrap.IsCanOpenWelfareCenterNewNotice)),
			new LuaMethod("IsDebugMode", new uLuaInterface.LuaCSFunction(UtilWrap.IsDebugMode)),
			new LuaMethod("UseApolloIIPS", new uLuaInterface.LuaCSFunction(UtilWrap.UseApolloIIPS)),
			new LuaMethod("ForPressPress", new uLuaInterface.LuaCSFunction(UtilWrap.ForPressPress)),
			new LuaMethod("IsEditor", new uLuaInterface.LuaCSFunction(UtilWrap.IsEditor)),
			new LuaMethod("ReadLastBuildEnvironment", new uLuaInterface.LuaCSFunction(UtilWrap.ReadLastBuildEnvironment)),
			new LuaMethod("WriteBuildEnvironment", new uLuaInterface.LuaCSFunction(UtilWrap.WriteBuildEnvironment)),
			new LuaMethod("IsDistributionVersion", new uLuaInterface.LuaCSFunction(UtilWrap.IsDistributionVersion)),
			new LuaMethod("IsWindowType", new uLuaInterface.LuaCSFunction(UtilWrap.IsWindowType)),
			new LuaMethod("IsWindowCanNotFocus", new uLuaInterface.LuaCSFunction(UtilWrap.IsWindowCanNotFocus)),
			new LuaMethod("IsForceTutorialFinished", new uLuaInterface.LuaCSFunction(UtilWrap.IsForceTutorialFinished)),
			new LuaMethod("IsWindowFocus", new uLuaInterface.LuaCSFunction(UtilWrap.IsWindowFocus)),
			new LuaMethod("GetBattleHandler", new uLuaInterface.LuaCSFunction(UtilWrap.GetBattleHandler)),
			new LuaMethod("IsGameJoinRsped", new uLuaInterface.LuaCSFunction(UtilWrap.IsGameJoinRsped)),
			new LuaMethod("GetNetType", new uLuaInterface.LuaCSFunction(UtilWrap.GetNetType)),
			new LuaMethod("GetComponentsInChildrenForLua", new uLuaInterface.LuaCSFunction(UtilWrap.GetComponentsInChildrenForLua)),
			new LuaMethod("PlayAnimByFirstFrame", new uLuaInterface.LuaCSFunction(UtilWrap.PlayAnimByFirstFrame)),
			new LuaMethod("PlayAnimLastFrame", new uLuaInterface.LuaCSFunction(UtilWrap.PlayAnimLastFrame)),
			new LuaMethod("PlayAnimLastFrameWithStopOther", new uLuaInterface.LuaCSFunction(UtilWrap.PlayAnimLastFrameWithStopOther)),
			new LuaMethod("PlayAnimtion", new uLuaInterface.LuaCSFunction(UtilWrap.PlayAnimtion)),
			new LuaMethod("SampleAnimState", new uLuaInterface.LuaCSFunction(UtilWrap.SampleAnimState)),
			new LuaMethod("PrintCurAnimState", new uLuaInterface.LuaCSFunction(UtilWrap.PrintCurAnimState)),
			new LuaMethod("GroupSetActive", new uLuaInterface.LuaCSFunction(UtilWrap.GroupSetActive)),
			new LuaMethod("BitAnd", new uLuaInterface.LuaCSFunction(UtilWrap.BitAnd)),
			new LuaMethod("FloatPoint2Vector2", new uLuaInterface.LuaCSFunction(UtilWrap.FloatPoint2Vector2)),
			new LuaMethod("IsDebug", new uLuaInterface.LuaCSFunction(UtilWrap.IsDebug)),
			new LuaMethod("GetIntFromBits", new uLuaInterface.LuaCSFunction(UtilWrap.GetIntFromBits)),
			new LuaMethod("IsDiskFull", new uLuaInterface.LuaCSFunction(UtilWrap.IsDiskFull)),
			new LuaMethod("SetRectParent", new uLuaInterface.LuaCSFunction(UtilWrap.SetRectParent)),
			new LuaMethod("SetCanvasScaler", new uLuaInterface.LuaCSFunction(UtilWrap.SetCanvasScaler)),
			new LuaMethod("GetCanvasScalerInParents", new uLuaInterface.LuaCSFunction(UtilWrap.GetCanvasScalerInParents)),
			new LuaMethod("InputFieldOnValueChanged", new uLuaInterface.LuaCSFunction(UtilWrap.InputFieldOnValueChanged)),
			new LuaMethod("InputFieldFilterReturn", new uLuaInterface.LuaCSFunction(UtilWrap.InputFieldFilterReturn)),
			new LuaMethod("SetImageAndFitSize", new uLuaInterface.LuaCSFunction(UtilWrap.SetImageAndFitSize)),
			new LuaMethod("ConvertMaterial", new uLuaInterface.LuaCSFunction(UtilWrap.ConvertMaterial)),
			new LuaMethod("GetSpriteMaterial", new uLuaInterface.LuaCSFunction(UtilWrap.GetSpriteMaterial)),
			new LuaMethod("GetMaterialForSpriteRenderer", new uLuaInterface.LuaCSFunction(UtilWrap.GetMaterialForSpriteRenderer)),
			new LuaMethod("ReleaseDefaultSpriteRendererMaterial", new uLuaInterface.LuaCSFunction(UtilWrap.ReleaseDefaultSpriteRendererMaterial)),
			new LuaMethod("CheckImageMaterial", new uLuaInterface.LuaCSFunction(UtilWrap.CheckImageMaterial)),
			new LuaMethod("GetSprite", new uLuaInterface.LuaCSFunction(UtilWrap.GetSprite)),
			new LuaMethod("SetImage", new uLuaInterface.LuaCSFunction(UtilWrap.SetImage)),
			new LuaMethod("SetImageBackOff", new uLuaInterface.LuaCSFunction(UtilWrap.SetImageBackOff)),
			new LuaMethod("SetImageBack", new uLuaInterface.LuaCSFunction(UtilWrap.SetImageBack)),
			new LuaMethod("ProfileLoadBytes", new uLuaInterface.LuaCSFunction(UtilWrap.ProfileLoadBytes)),
			new LuaMethod("GetFileNameWithoutExtension", new uLuaInterface.LuaCSFunction(UtilWrap.GetFileNameWithoutExtension)),
			new LuaMethod("EnableLogger", new uLuaInterface.LuaCSFunction(UtilWrap.EnableLogger)),
			new LuaMethod("DestroyAllChildren", new uLuaInterface.LuaCSFunction(UtilWrap.DestroyAllChildren)),
			new LuaMethod("DestroyChild", new uLuaInterface.LuaCSFunction(UtilWrap.DestroyChild)),
			new LuaMethod("SendEmailLog", new uLuaInterface.LuaCSFunction(UtilWrap.SendEmailLog)),
			new LuaMethod("SaveEmailLog", new uLuaInterface.LuaCSFunction(UtilWrap.SaveEmailLog)),
			new LuaMethod("ToSpritConfig", new uLuaInterface.LuaCSFunction(UtilWrap.ToSpritConfig)),
			new LuaMethod("GetResourcePath", new uLuaInterface.LuaCSFunction(UtilWrap.GetResourcePath)),
			new LuaMethod("LoadAtlasConfig", new uLuaInterface.LuaCSFunction(UtilWrap.LoadAtlasConfig)),
			new LuaMethod("CreateRoutine", new uLuaInterface.LuaCSFunction(UtilWrap.CreateRoutine)),
			new LuaMethod("GetStringLength", new uLuaInterface.LuaCSFunction(UtilWrap.GetStringLength)),
			new LuaMethod("SetPlayerDeadWndDisplayStatus", new uLuaInterface.LuaCSFunction(UtilWrap.SetPlayerDeadWndDisplayStatus)),
			new LuaMethod("SetImgGray", new uLuaInterface.LuaCSFunction(UtilWrap.SetImgGray)),
			new LuaMethod("GetPreferredWidth", new uLuaInterface.LuaCSFunction(UtilWrap.GetPreferredWidth)),
			new LuaMethod("GetPreferredHeight", new uLuaInterface.LuaCSFunction(UtilWrap.GetPreferredHeight)),
			new LuaMethod("GetUICharInfos", new uLuaInterface.LuaCSFunction(UtilWrap.GetUICharInfos)),
			new LuaMethod("GetSingleModeCurrentScore", new uLuaInterface.LuaCSFunction(UtilWrap.GetSingleModeCurrentScore)),
			new LuaMethod("GetPVPCurrentScore", new uLuaInterface.LuaCSFunction(UtilWrap.GetPVPCurrentScore)),
			new LuaMethod("GetPVPCurrentScoreCRC", new uLuaInterface.LuaCSFunction(UtilWrap.GetPVPCurrentScoreCRC)),
			new LuaMethod("GetPVPStatistic", new uLuaInterface.LuaCSFunction(UtilWrap.GetPVPStatistic)),
			new LuaMethod("SetSpriteRender", new uLuaInterface.LuaCSFunction(UtilWrap.SetSpriteRender)),
			new LuaMethod("IpAddr2Int", new uLuaInterface.LuaCSFunction(UtilWrap.IpAddr2Int)),
			new LuaMethod("OpenQGameKitHall", new uLuaInterface.LuaCSFunction(UtilWrap.OpenQGameKitHall)),
			new LuaMethod("StartQGameKitLive", new uLuaInterface.LuaCSFunction(UtilWrap.StartQGameKitLive)),
			new LuaMethod("HandleApplicationQuit", new uLuaInterface.LuaCSFunction(UtilWrap.HandleApplicationQuit)),
			new LuaMethod("QuitGame", new uLuaInterface.LuaCSFunction(UtilWrap.QuitGame)),
			new LuaMethod("AnimationDisplay1stFrame", new uLuaInterface.LuaCSFunction(UtilWrap.AnimationDisplay1stFrame)),
			new LuaMethod("IsInBattle", new uLuaInterface.LuaCSFunction(UtilWrap.IsInBattle)),
			new LuaMethod("EnableMultiTouch", new uLuaInterface.LuaCSFunction(UtilWrap.EnableMultiTouch)),
			new LuaMethod("GetConvertPos", new uLuaInterface.LuaCSFunction(UtilWrap.GetConvertPos)),
			new LuaMethod("SetUICamera", new uLuaInterface.LuaCSFunction(UtilWrap.SetUICamera)),
			new LuaMethod("EnterTeamStep", new uLuaInterface.LuaCSFunction(UtilWrap.EnterTeamStep)),
			new LuaMethod("EnterNormalStep", new uLuaInterface.LuaCSFunction(UtilWrap.EnterNormalStep)),
			new LuaMethod("UISetActive", new uLuaInterface.LuaCSFunction(UtilWrap.UISetActive)),
			new LuaMethod("EnableWindow", new uLuaInterface.LuaCSFunction(UtilWrap.EnableWindow)),
			new LuaMethod("SetTextContent", new uLuaInterface.LuaCSFunction(UtilWrap.SetTextContent)),
			new LuaMethod("LockStepInBattle", new uLuaInterface.LuaCSFunction(UtilWrap.LockStepInBattle)),
			new LuaMethod("OpenStorePage", new uLuaInterface.LuaCSFunction(UtilWrap.OpenStorePage)),
			new LuaMethod("OpenStoreCommentPage", new uLuaInterface.LuaCSFunction(UtilWrap.OpenStoreCommentPage)),
			new LuaMethod("Test_OpenStoreCommentPage_Wechat", new uLuaInterface.LuaCSFunction(UtilWrap.Test_OpenStoreCommentPage_Wechat)),
			new LuaMethod("OpenCommentWindow", new uLuaInterface.LuaCSFunction(UtilWrap.OpenCommentWindow)),
			new LuaMethod("ReportCommentOp", new uLuaInterface.LuaCSFunction(UtilWrap.ReportCommentOp)),
			new LuaMethod("FormatJson", new uLuaInterface.LuaCSFunction(UtilWrap.FormatJson)),
			new LuaMethod("PrintIMSDKResult", new uLuaInterface.LuaCSFunction(UtilWrap.PrintIMSDKResult)),
			new LuaMethod("TestIMPush", new uLuaInterface.LuaCSFunction(UtilWrap.TestIMPush)),
			new LuaMethod("New", new uLuaInterface.LuaCSFunction(UtilWrap._CreateUtil)),
			new LuaMethod("GetClassType", new uLuaInterface.LuaCSFunction(UtilWrap.GetClassType))
		};
		// Each LuaField carries a getter and an optional setter. Entries with a null setter, such
		// as androidPackageName, NetAvailable or luaMgr, get no callback for assignment, so
		// scripts can read them but not write them. The m_TypeNum, atlasCfg and atlasTmpCfg
		// entries carry dictionaries and need matching types on both sides: the getter pushes the
		// object and the setter casts it back.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("androidPackageName", new uLuaInterface.LuaCSFunction(UtilWrap.get_androidPackageName), null),
			new LuaField("androidMainActivityName", new uLuaInterface.LuaCSFunction(UtilWrap.get_androidMainActivityName), null),
			new LuaField("defaultImagePath", new uLuaInterface.LuaCSFunction(UtilWrap.get_defaultImagePath), null),
			new LuaField("m_TypeNum", new uLuaInterface.LuaCSFunction(UtilWrap.get_m_TypeNum), new uLuaInterface.LuaCSFunction(UtilWrap.set_m_TypeNum)),
			new LuaField("atlasPath", new uLuaInterface.LuaCSFunction(UtilWrap.get_atlasPath), new uLuaInterface.LuaCSFunction(UtilWrap.set_atlasPath)),
			new LuaField("bundleAtlasPath", new uLuaInterface.LuaCSFunction(UtilWrap.get_bundleAtlasPath), new uLuaInterface.LuaCSFunction(UtilWrap.set_bundleAtlasPath)),
			new LuaField("matPath", new uLuaInterface.LuaCSFunction(UtilWrap.get_matPath), new uLuaInterface.LuaCSFunction(UtilWrap.set_matPath)),
			new LuaField("atlasCfg", new uLuaInterface.LuaCSFunction(UtilWrap.get_atlasCfg), new uLuaInterface.LuaCSFunction(UtilWrap.set_atlasCfg)),
			new LuaField("atlasTmpCfg", new uLuaInterface.LuaCSFunction(UtilWrap.get_atlasTmpCfg), new uLuaInterface.LuaCSFunction(UtilWrap.set_atlasTmpCfg)),
			new LuaField("blockingRequestId", new uLuaInterface.LuaCSFunction(UtilWrap.get_blockingRequestId), new uLuaInterface.LuaCSFunction(UtilWrap.set_blockingRequestId)),
			new LuaField("needAutoClickFBLogin", new uLuaInterface.LuaCSFunction(UtilWrap.get_needAutoClickFBLogin), new uLuaInterface.LuaCSFunction(UtilWrap.set_needAutoClickFBLogin)),
			new LuaField("_luaMgr", new uLuaInterface.LuaCSFunction(UtilWrap.get__luaMgr), new uLuaInterface.LuaCSFunction(UtilWrap.set__luaMgr)),
			new LuaField("NetAvailable", new uLuaInterface.LuaCSFunction(UtilWrap.get_NetAvailable), null),
			new LuaField("IsWifi", new uLuaInterface.LuaCSFunction(UtilWrap.get_IsWifi), null),
			new LuaField("isApplePlatform", new uLuaInterface.LuaCSFunction(UtilWrap.get_isApplePlatform), null),
			new LuaField("luaMgr", new uLuaInterface.LuaCSFunction(UtilWrap.get_luaMgr), null)
		};
		// The string "Util" is the name scripts call through, for example Util.GetTime().
		// typeof(Util) ties the library to the static class the callbacks forward to, and
		// typeof(object) is passed as the base type. Both arrays must be fully built before this
		// call.
		LuaScriptMgr.RegisterLib(L, "Util", typeof(Util), array, array2, typeof(object));
	}
}

public partial class UtilWrap {
	// The callbacks Register names first: values and ids, paths and files, logs and calls,
	// interface helpers, component getters, sharing, then the constructor, the class type and the
	// fields' getters and setters. Each checks its argument count, reads the arguments by stack
	// index, calls the Util member of the same name and returns how many values it pushed.
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetManager(IntPtr L) {
		// CheckArgsCount rejects any call whose count is not one before a value is read, so the
		// read at index 1 can assume an argument is there. The IManager result is pushed through
		// PushObject, the general object route, rather than through a typed Push overload.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		Zalvolio.IManager o = Util.GetManager(a1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// MonoPInvokeCallback marks a static method that native Lua code may call back into.
	/// Ahead-of-time compiled Mono and IL2CPP builds need this mark. Every callback in this class
	/// carries it, and each one must stay static.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EqualOrComp0(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The cast truncates toward zero, so 2.9 arrives as 2 and -2.9 as -2. A fractional Lua
		// number is never rejected here; only the truncated values reach Util.EqualOrComp0.
		int a1 = (int)LuaScriptMgr.GetNumber(L, 1);
		int a2 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = Util.EqualOrComp0(a1, a2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Int(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetVarObject hands over the Lua value at index 1 as a plain object. No int conversion
		// happens in this callback, so however a string, number or other value becomes an int is
		// decided inside Util.Int.
		object a1 = LuaScriptMgr.GetVarObject(L, 1);
		int o = Util.Int(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Float(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// As with Int, the conversion to float is left entirely to Util.Float. This callback only
		// moves the object in and the float result out.
		object a1 = LuaScriptMgr.GetVarObject(L, 1);
		float o = Util.Float(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Long(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Util.Long gets the raw object in the same way as Int and Float. The long it returns goes
		// back through Push's long overload.
		object a1 = LuaScriptMgr.GetVarObject(L, 1);
		long o = Util.Long(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Random(IntPtr L) {
		// lua_gettop gives the number of arguments passed. It is read once, so both branches and
		// the final error agree on the same count.
		int count1 = LuaDLL.lua_gettop(L);
		// Whole numbers pick the int overload (max excluded), any fraction the float one (max
		// included), the same as UnityEngine.Random.Range.
		if(count1 == 2 && LuaScriptMgr.GetNumber(L, 1) % 1 == 0 && LuaScriptMgr.GetNumber(L, 2) % 1 == 0) {
			// Reached when both numbers are whole. For Random(1, 6), both tests give 0, so the
			// casts below drop nothing. Lua numbers do not tell 6.0 apart from 6, so Random(1,
			// 6.0) also lands here. Each GetNumber is read a second time for the cast.
			int a1 = (int)LuaScriptMgr.GetNumber(L, 1);
			int a2 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = Util.Random(a1, a2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if(count1 == 2) {
			// Reached for two arguments when either one has a fraction. In Random(1, 6.5), 6.5 % 1
			// is 0.5, so both values are narrowed to float and the float overload is called.
			float a1 = (float)LuaScriptMgr.GetNumber(L, 1);
			float a2 = (float)LuaScriptMgr.GetNumber(L, 2);
			float o = Util.Random(a1, a2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		// Any count other than two ends here, including zero or three arguments. luaL_error raises
		// a Lua error and does not return normally in standard Lua. The return 0 below exists only
		// to satisfy the C# compiler.
		LuaDLL.luaL_error(L, "invalid arguments to method: Util.Random");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uid(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The string at index 1 is passed to Util.Uid unchanged, and the string it returns is
		// pushed as the single result.
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		string o = Util.Uid(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTime(IntPtr L) {
		// Exactly zero arguments are required. A call such as Util.GetTime(x) fails the count
		// check instead of ignoring x. The same holds for every other zero-argument callback here.
		LuaScriptMgr.CheckArgsCount(L, 0);
		long o = Util.GetTime();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentDays(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		// The int day count from Util is pushed as a Lua number. This callback does no date
		// arithmetic of its own.
		int o = Util.GetCurrentDays();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckSameDay(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both values come in as Lua numbers and are truncated to long by the casts. A fractional
		// time such as 1.9 reaches Util.CheckSameDay as 1, so the comparison only ever sees whole
		// values.
		long a1 = (long)LuaScriptMgr.GetNumber(L, 1);
		long a2 = (long)LuaScriptMgr.GetNumber(L, 2);
		bool o = Util.CheckSameDay(a1, a2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Child(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObject is asked for a GameObject at index 1, and the cast requires what it
		// returns to be a GameObject or null; any other object type would make the cast throw. The
		// name string at index 2 is passed as is.
		UnityEngine.GameObject a1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		string a2 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.GameObject o = Util.Child(a1, a2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Peer(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Same argument shape as Child: a GameObject first, then a name string. Only the Util
		// method called differs.
		UnityEngine.GameObject a1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		string a2 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.GameObject o = Util.Peer(a1, a2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Encode(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Encode and Decode below share one shape: a single string read by GetLuaString goes in,
		// and a single string is pushed back.
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		string o = Util.Encode(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Decode(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		string o = Util.Decode(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNumeric(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// IsNumeric and IsNumber further down share one shape: a string goes in and a bool comes
		// out. Any difference between the two lies inside Util.
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		bool o = Util.IsNumeric(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HashToMD5Hex(IntPtr L) {
		// HashToMD5Hex and md5 below both take one string and push one string. Neither callback
		// transforms the input before Util sees it.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		string o = Util.HashToMD5Hex(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int md5(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		string o = Util.md5(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int md5file(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The string is handed to Util.md5file unchanged. Nothing in this callback checks that it
		// names an existing file.
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		string o = Util.md5file(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearChild(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Returns 0 because nothing is pushed, so the Lua call yields no values. The Transform
		// cast follows the same rule as the GameObject reads above.
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		Util.ClearChild(a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearMemory(IntPtr L) {
		// Takes no arguments and pushes nothing. The count check still runs, so a stray argument
		// raises an error rather than being dropped. CleanUnUsedUIMat and ClearBattle below follow
		// the same pattern.
		LuaScriptMgr.CheckArgsCount(L, 0);
		Util.ClearMemory();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CleanUnUsedUIMat(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		Util.CleanUnUsedUIMat();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearBattle(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		Util.ClearBattle();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNumber(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		bool o = Util.IsNumber(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFilePath(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		// One path string goes in and one string comes out. Any resolving or joining of the path
		// happens inside Util.GetFilePath.
		string o = Util.GetFilePath(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTLuaPath(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		// GetTLuaPath and AppContentPath below take no arguments and each push a single string.
		string o = Util.GetTLuaPath();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AppContentPath(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = Util.AppContentPath();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SearchLuaPath(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		// Returns a string result. AddLuaPath and RemoveLuaPath below take the same single string
		// but push nothing.
		string o = Util.SearchLuaPath(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddLuaPath(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		// Pushes nothing, so a Lua caller gets no value telling whether the path was added.
		// RemoveLuaPath below has the same shape.
		Util.AddLuaPath(a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveLuaPath(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		Util.RemoveLuaPath(a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Log(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Log, LogWarning and LogError each take exactly one string. A Lua call that passes
		// several pieces must join them into one string first, or the count check fails.
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		Util.Log(a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogWarning(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		Util.LogWarning(a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogError(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		Util.LogError(a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BuglyInfo(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// BuglyInfo, BuglyLog and BuglyError below share the Log shape: one string in, nothing
		// pushed.
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		Util.BuglyInfo(a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BuglyLog(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		Util.BuglyLog(a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BuglyError(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		Util.BuglyError(a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BuglyReportException(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Needs exactly three strings. They go to Util.BuglyReportException by position, so
		// swapping two Lua arguments swaps them in that call too.
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		string a2 = LuaScriptMgr.GetLuaString(L, 2);
		string a3 = LuaScriptMgr.GetLuaString(L, 3);
		Util.BuglyReportException(a1, a2, a3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddComponent(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.GameObject a1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		// The component is chosen by the type-name string at index 2 rather than by a Type object.
		// The result, typed here only as Component, is pushed as the single return value.
		string a2 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Component o = Util.AddComponent(a1, a2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallMethod(IntPtr L) {
		// Unlike most callbacks, this one has no count check; the argument count decides how many
		// trailing values are packed. For CallMethod("X", "Y", 1, "a"), count1 is 4, so
		// GetParamsObject collects 4 - 2 = 2 values starting at index 3. With exactly two
		// arguments the count is 0.
		int count1 = LuaDLL.lua_gettop(L);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		string a2 = LuaScriptMgr.GetLuaString(L, 2);
		object[] objs3 = LuaScriptMgr.GetParamsObject(L, 3, count1 - 2);
		// The object[] result is pushed with PushArray as one Lua value, so the function returns 1
		// however many items the array holds.
		object[] o = Util.CallMethod(a1, a2, objs3);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Call(IntPtr L) {
		// Same pattern shifted by one, since only the first argument is a fixed string. For
		// Call("X", 1, 2, 3), count1 is 4, so 4 - 1 = 3 values are packed from index 2 and the
		// array result is pushed as one value.
		int count1 = LuaDLL.lua_gettop(L);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		object[] objs2 = LuaScriptMgr.GetParamsObject(L, 2, count1 - 1);
		object[] o = Util.Call(a1, objs2);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WrapLuaFunction(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetLuaFunction takes the Lua function at index 1 as a LuaFunction reference. The Action
		// that Util returns goes back through PushObject, so Lua receives it as a C# object, not
		// as the original Lua function.
		LuaFunction a1 = LuaScriptMgr.GetLuaFunction(L, 1);
		System.Action o = Util.WrapLuaFunction(a1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentInChildren(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// As in AddComponent, the component type is given by name as the second argument, and the
		// result is pushed as a Component.
		UnityEngine.GameObject a1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		string a2 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Component o = Util.GetComponentInChildren(a1, a2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PrintIntWithSign(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua number is truncated toward zero before Util formats it. For example, 3.7 reaches
		// Util as 3 and -0.5 as 0.
		int a1 = (int)LuaScriptMgr.GetNumber(L, 1);
		string o = Util.PrintIntWithSign(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllFiles(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Two strings go in, in order, and the string array Util returns is pushed through
		// PushArray as a single value.
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		string a2 = LuaScriptMgr.GetLuaString(L, 2);
		string[] o = Util.GetAllFiles(a1, a2);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadPrefab(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		// The path string goes straight to Util.LoadPrefab. Whatever GameObject Util returns is
		// pushed as the single result.
		UnityEngine.GameObject o = Util.LoadPrefab(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WorldPositionToGrid(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Index 1 must be a Vector3 read by GetVector3, and index 2 a number narrowed to float.
		// The Vector2 result is pushed as one value.
		UnityEngine.Vector3 a1 = LuaScriptMgr.GetVector3(L, 1);
		float a2 = (float)LuaScriptMgr.GetNumber(L, 2);
		UnityEngine.Vector2 o = Util.WorldPositionToGrid(a1, a2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Platform(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Platform and IsUnityEditor below take no arguments and push a string and a bool
		// respectively.
		string o = Util.Platform();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsUnityEditor(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = Util.IsUnityEditor();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIDrapDownAddEvent(IntPtr L) {
		// The Lua function at index 2 becomes a LuaFunction reference and is handed to Util
		// together with the control, and nothing is pushed back. UISliderAddEvent,
		// UIToggleAddEvent and UIScrollBarAddEvent below share this shape with different control
		// types.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.UI.Dropdown a1 = (UnityEngine.UI.Dropdown)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Dropdown));
		LuaFunction a2 = LuaScriptMgr.GetLuaFunction(L, 2);
		Util.UIDrapDownAddEvent(a1, a2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UISliderAddEvent(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.UI.Slider a1 = (UnityEngine.UI.Slider)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Slider));
		LuaFunction a2 = LuaScriptMgr.GetLuaFunction(L, 2);
		Util.UISliderAddEvent(a1, a2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIToggleAddEvent(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.UI.Toggle a1 = (UnityEngine.UI.Toggle)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Toggle));
		LuaFunction a2 = LuaScriptMgr.GetLuaFunction(L, 2);
		Util.UIToggleAddEvent(a1, a2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIScrollBarAddEvent(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.UI.Scrollbar a1 = (UnityEngine.UI.Scrollbar)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Scrollbar));
		LuaFunction a2 = LuaScriptMgr.GetLuaFunction(L, 2);
		Util.UIScrollBarAddEvent(a1, a2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddToggleEvent(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Takes three arguments: the Toggle, the Lua function, and an extra value at index 3.
		// GetVarObject reads that last one as a plain object, so any Lua value, such as a number
		// or a table, is passed along without conversion.
		UnityEngine.UI.Toggle a1 = (UnityEngine.UI.Toggle)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Toggle));
		LuaFunction a2 = LuaScriptMgr.GetLuaFunction(L, 2);
		object a3 = LuaScriptMgr.GetVarObject(L, 3);
		Util.AddToggleEvent(a1, a2, a3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadByteFile(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		// The file content comes back as a LuaStringBuffer rather than a string. This is the same
		// type that WriteAllBytes reads as its data argument.
		LuaStringBuffer o = Util.LoadByteFile(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTextValue(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.UI.Text a1 = (UnityEngine.UI.Text)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Text));
		string a2 = LuaScriptMgr.GetLuaString(L, 2);
		Util.SetTextValue(a1, a2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTextColor(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.UI.Text a1 = (UnityEngine.UI.Text)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Text));
		// The Color is read from index 2 with GetColor, so Lua passes one Color value.
		// FastSetTextColor below instead takes the channels as separate numbers.
		UnityEngine.Color a2 = LuaScriptMgr.GetColor(L, 2);
		Util.SetTextColor(a1, a2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FastSetTextColor(IntPtr L) {
		// Needs five arguments: the Text and four numbers. Each number is narrowed to float and
		// passed in order, and no range check happens in this callback.
		LuaScriptMgr.CheckArgsCount(L, 5);
		UnityEngine.UI.Text a1 = (UnityEngine.UI.Text)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Text));
		float a2 = (float)LuaScriptMgr.GetNumber(L, 2);
		float a3 = (float)LuaScriptMgr.GetNumber(L, 3);
		float a4 = (float)LuaScriptMgr.GetNumber(L, 4);
		float a5 = (float)LuaScriptMgr.GetNumber(L, 5);
		Util.FastSetTextColor(a1, a2, a3, a4, a5);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTankColor(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The number is truncated to int before the lookup, so 2.5 gives the same color as 2. The
		// Color result is pushed by value.
		int a1 = (int)LuaScriptMgr.GetNumber(L, 1);
		UnityEngine.Color o = Util.GetTankColor(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StreamingAssetsPath(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = Util.StreamingAssetsPath();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadAllBytes(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		// Pairs with WriteAllBytes below: the LuaStringBuffer pushed here can be passed straight
		// back to it as the second argument.
		LuaStringBuffer o = Util.ReadAllBytes(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteAllBytes(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		// GetStringBuffer reads index 2 as a LuaStringBuffer. The order is path first and data
		// second, and nothing is pushed back.
		LuaStringBuffer a2 = LuaScriptMgr.GetStringBuffer(L, 2);
		Util.WriteAllBytes(a1, a2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadAllText(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		// Text counterpart of ReadAllBytes. The path string goes in and the file's text is pushed
		// as a Lua string.
		string o = Util.ReadAllText(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteAllText(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		// Same path-then-content order as WriteAllBytes, but both arguments are read by
		// GetLuaString as strings.
		string a2 = LuaScriptMgr.GetLuaString(L, 2);
		Util.WriteAllText(a1, a2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TouchPreLoadObj(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Three arguments in a fixed order: a string, a GameObject at index 2, and a boolean at
		// index 3 read by GetBoolean.
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		UnityEngine.GameObject a2 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		bool a3 = LuaScriptMgr.GetBoolean(L, 3);
		Util.TouchPreLoadObj(a1, a2, a3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayUIAnim(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// PlayUIAnim takes a GameObject, while PlayUIAnimation below takes an Animation component.
		// Both take the name string second and push nothing.
		UnityEngine.GameObject a1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		string a2 = LuaScriptMgr.GetLuaString(L, 2);
		Util.PlayUIAnim(a1, a2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayUIAnimation(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Animation a1 = (UnityEngine.Animation)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Animation));
		string a2 = LuaScriptMgr.GetLuaString(L, 2);
		Util.PlayUIAnimation(a1, a2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SwitchToRectTransform(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Transform in, RectTransform out. SwitchTransform below goes the other way, from
		// RectTransform to Transform.
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		UnityEngine.RectTransform o = Util.SwitchToRectTransform(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FlipAnchorLR(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Reads two Vector2 values in order. The Vector2[] result is pushed through PushArray as a
		// single array value.
		UnityEngine.Vector2 a1 = LuaScriptMgr.GetVector2(L, 1);
		UnityEngine.Vector2 a2 = LuaScriptMgr.GetVector2(L, 2);
		UnityEngine.Vector2[] o = Util.FlipAnchorLR(a1, a2);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SwitchTransform(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.RectTransform a1 = (UnityEngine.RectTransform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.RectTransform));
		UnityEngine.Transform o = Util.SwitchTransform(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLocalTexture(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// A string goes in and a Texture2D comes out. Loading the texture is left to
		// Util.GetLocalTexture.
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		UnityEngine.Texture2D o = Util.GetLocalTexture(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindDescendant_BFS(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Takes the Transform to search from and a name string. The search itself runs in Util,
		// and its Transform result is pushed as one value.
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		string a2 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Transform o = Util.FindDescendant_BFS(a1, a2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentAnimation(IntPtr L) {
		// This and every GetComponent callback below take a single Transform and push one typed
		// component. They differ only in the component type Util is asked for, so a new one should
		// follow this pattern exactly.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		UnityEngine.Animation o = Util.GetComponentAnimation(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentButton(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		UnityEngine.UI.Button o = Util.GetComponentButton(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentCanvas(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		UnityEngine.Canvas o = Util.GetComponentCanvas(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentGraphicAlphaController(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		// GraphicAlphaController, GrayAll, HorizontalScrollSnap and ProgressBar are project
		// component types. Each is pushed through the same Push call as the UnityEngine.UI ones.
		GraphicAlphaController o = Util.GetComponentGraphicAlphaController(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentGrayAll(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		GrayAll o = Util.GetComponentGrayAll(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentGridLayoutGroup(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		UnityEngine.UI.GridLayoutGroup o = Util.GetComponentGridLayoutGroup(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentHorizontalScrollSnap(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		HorizontalScrollSnap o = Util.GetComponentHorizontalScrollSnap(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentImage(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		UnityEngine.UI.Image o = Util.GetComponentImage(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentInputField(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		UnityEngine.UI.InputField o = Util.GetComponentInputField(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentLayoutElement(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		UnityEngine.UI.LayoutElement o = Util.GetComponentLayoutElement(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentLoopHorizontalScrollRect(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		UnityEngine.UI.LoopHorizontalScrollRect o = Util.GetComponentLoopHorizontalScrollRect(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentLoopVerticalScrollRect(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		UnityEngine.UI.LoopVerticalScrollRect o = Util.GetComponentLoopVerticalScrollRect(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentNestLayoutLoopVerticalScrollRect(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		UnityEngine.UI.NestLayoutLoopVerticalScrollRect o = Util.GetComponentNestLayoutLoopVerticalScrollRect(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentOutline(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		UnityEngine.UI.Outline o = Util.GetComponentOutline(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentProgressBar(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		ProgressBar o = Util.GetComponentProgressBar(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentRawImage(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		UnityEngine.UI.RawImage o = Util.GetComponentRawImage(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentRectTransform(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		UnityEngine.RectTransform o = Util.GetComponentRectTransform(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentText(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		UnityEngine.UI.Text o = Util.GetComponentText(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentToggle(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		UnityEngine.UI.Toggle o = Util.GetComponentToggle(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendToThirdParty(IntPtr L) {
		int count1 = LuaDLL.lua_gettop(L);
		// GetNetObject reads indices 1 and 2 as C# objects, and the casts require them to hold a
		// SharePlatform and a ShareCase. The string at index 3 and the boolean at index 4 follow.
		Zalvolio.SharePlatform a1 = (Zalvolio.SharePlatform)LuaScriptMgr.GetNetObject(L, 1, typeof(Zalvolio.SharePlatform));
		Protocol.ShareCase a2 = (Protocol.ShareCase)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.ShareCase));
		string a3 = LuaScriptMgr.GetLuaString(L, 3);
		bool a4 = LuaScriptMgr.GetBoolean(L, 4);
		// There is no count check here: everything from index 5 on is packed into count1 - 4
		// values. With six arguments the extras array holds two; with exactly four it holds none.
		object[] objs5 = LuaScriptMgr.GetParamsObject(L, 5, count1 - 4);
		Util.SendToThirdParty(a1, a2, a3, a4, objs5);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendToThirdPartyWithFullData(IntPtr L) {
		int count1 = LuaDLL.lua_gettop(L);
		// Same argument layout as SendToThirdParty, including the variadic tail from index 5. Only
		// the Util method called differs.
		Zalvolio.SharePlatform a1 = (Zalvolio.SharePlatform)LuaScriptMgr.GetNetObject(L, 1, typeof(Zalvolio.SharePlatform));
		Protocol.ShareCase a2 = (Protocol.ShareCase)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.ShareCase));
		string a3 = LuaScriptMgr.GetLuaString(L, 3);
		bool a4 = LuaScriptMgr.GetBoolean(L, 4);
		object[] objs5 = LuaScriptMgr.GetParamsObject(L, 5, count1 - 4);
		Util.SendToThirdPartyWithFullData(a1, a2, a3, a4, objs5);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PrepareShareData(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Reads a ShareCase at index 1 and a string at index 2, and pushes nothing back.
		Protocol.ShareCase a1 = (Protocol.ShareCase)LuaScriptMgr.GetNetObject(L, 1, typeof(Protocol.ShareCase));
		string a2 = LuaScriptMgr.GetLuaString(L, 2);
		Util.PrepareShareData(a1, a2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendWithExistData(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Takes only a SharePlatform, read through GetNetObject like the share calls above.
		Zalvolio.SharePlatform a1 = (Zalvolio.SharePlatform)LuaScriptMgr.GetNetObject(L, 1, typeof(Zalvolio.SharePlatform));
		Util.SendWithExistData(a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendWithTexture2D(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.SharePlatform a1 = (Zalvolio.SharePlatform)LuaScriptMgr.GetNetObject(L, 1, typeof(Zalvolio.SharePlatform));
		// A Texture2D at index 2 sits between the platform and the string, so the argument order
		// is platform, texture, text.
		UnityEngine.Texture2D a2 = (UnityEngine.Texture2D)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Texture2D));
		string a3 = LuaScriptMgr.GetLuaString(L, 3);
		Util.SendWithTexture2D(a1, a2, a3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShareBroadLive(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 4);
		// Exactly four strings, passed to Util in the order given.
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		string a2 = LuaScriptMgr.GetLuaString(L, 2);
		string a3 = LuaScriptMgr.GetLuaString(L, 3);
		string a4 = LuaScriptMgr.GetLuaString(L, 4);
		Util.ShareBroadLive(a1, a2, a3, a4);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TestSwitchToShare(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		Util.TestSwitchToShare();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendToInvite(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// SendToInvite and SendToReqFriendHelp below each take one string and push nothing.
		// SendToInviteToPlay takes no arguments.
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		Util.SendToInvite(a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendToInviteToPlay(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		Util.SendToInviteToPlay();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendToInviteToEnterBattle(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Exactly two strings, passed to Util in the order given.
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		string a2 = LuaScriptMgr.GetLuaString(L, 2);
		Util.SendToInviteToEnterBattle(a1, a2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendToReqFriendHelp(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		Util.SendToReqFriendHelp(a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatePictureByPrefab(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		// A string goes in and a Texture2D comes out, pushed with the typed Push overload.
		UnityEngine.Texture2D o = Util.CreatePictureByPrefab(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShareImageLocation(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = Util.GetShareImageLocation();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SaveBinaryCode(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Two strings go in, in order, and nothing is pushed.
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		string a2 = LuaScriptMgr.GetLuaString(L, 2);
		Util.SaveBinaryCode(a1, a2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanShare(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		// CanShare and CanInvite take no arguments and push a bool. CheckInstall below takes one
		// string and also pushes a bool.
		bool o = Util.CanShare();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanInvite(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = Util.CanInvite();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckInstall(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		bool o = Util.CheckInstall(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUtil(IntPtr L) {
		// Registered as "New", so a Lua call to Util.New() lands here and raises this error.
		// luaL_error does not return normally, and no Util instance is ever created here.
		LuaDLL.luaL_error(L, "Util class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		// There is no count check: any arguments are ignored and only classType is pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_androidPackageName(IntPtr L) {
		// Getters have no count check. Each one reads the static member afresh on every access, so
		// a value changed from C# shows up on the next read from Lua. This entry has a null setter
		// in Register.
		LuaScriptMgr.Push(L, Util.androidPackageName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_androidMainActivityName(IntPtr L) {
		// Read-only from Lua, like androidPackageName: its LuaField entry has a null setter.
		LuaScriptMgr.Push(L, Util.androidMainActivityName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defaultImagePath(IntPtr L) {
		// Also read-only from Lua, pushed as a string with the typed Push.
		LuaScriptMgr.Push(L, Util.defaultImagePath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_TypeNum(IntPtr L) {
		// The Dictionary<Type, int> goes out through PushObject. set_m_TypeNum reads it back with
		// GetNetObject, so a script can hand the same dictionary object back to the setter.
		LuaScriptMgr.PushObject(L, Util.m_TypeNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_atlasPath(IntPtr L) {
		// atlasPath, bundleAtlasPath and matPath are strings with setters below, so Lua can both
		// read and replace them.
		LuaScriptMgr.Push(L, Util.atlasPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bundleAtlasPath(IntPtr L) {
		LuaScriptMgr.Push(L, Util.bundleAtlasPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_matPath(IntPtr L) {
		LuaScriptMgr.Push(L, Util.matPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_atlasCfg(IntPtr L) {
		// Pushed through PushObject like m_TypeNum. set_atlasCfg expects the same
		// Dictionary<string, List<SprInfo>> type back.
		LuaScriptMgr.PushObject(L, Util.atlasCfg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_atlasTmpCfg(IntPtr L) {
		// Pushed the same way. The matching setter casts to Dictionary<string, SprInfo>.
		LuaScriptMgr.PushObject(L, Util.atlasTmpCfg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blockingRequestId(IntPtr L) {
		// The value is an int on both sides. The setter truncates the incoming Lua number, so
		// writing 7.9 stores 7 and a later read returns 7.
		LuaScriptMgr.Push(L, Util.blockingRequestId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needAutoClickFBLogin(IntPtr L) {
		// A bool member with a matching setter below that reads it through GetBoolean.
		LuaScriptMgr.Push(L, Util.needAutoClickFBLogin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__luaMgr(IntPtr L) {
		// _luaMgr has a setter taking a LuaManager at index 3. luaMgr, further down, is registered
		// without a setter.
		LuaScriptMgr.Push(L, Util._luaMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NetAvailable(IntPtr L) {
		// Read-only: NetAvailable, IsWifi and isApplePlatform register no setter. Each read takes
		// Util's current value at that moment.
		LuaScriptMgr.Push(L, Util.NetAvailable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsWifi(IntPtr L) {
		LuaScriptMgr.Push(L, Util.IsWifi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isApplePlatform(IntPtr L) {
		LuaScriptMgr.Push(L, Util.isApplePlatform);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaMgr(IntPtr L) {
		// Registered with a null setter, so this value can only be read from Lua.
		LuaScriptMgr.Push(L, Util.luaMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_TypeNum(IntPtr L) {
		// Setters read index 3: the field call passes the table and the key first.
		Util.m_TypeNum = (Dictionary<Type, int>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<Type, int>));
		// Returns 0 because an assignment gives Lua no value. The same holds for every setter in
		// this class.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_atlasPath(IntPtr L) {
		// Setters read index 3: the field call passes the table and the key first.
		Util.atlasPath = LuaScriptMgr.GetString(L, 3);
		// GetString reads index 3 and stores it straight into the static member, with no path
		// checks in between.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bundleAtlasPath(IntPtr L) {
		// Setters read index 3: the field call passes the table and the key first.
		Util.bundleAtlasPath = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_matPath(IntPtr L) {
		// Setters read index 3: the field call passes the table and the key first.
		Util.matPath = LuaScriptMgr.GetString(L, 3);
		// Same shape as set_atlasPath, writing Util.matPath.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_atlasCfg(IntPtr L) {
		// Setters read index 3: the field call passes the table and the key first.
		Util.atlasCfg = (Dictionary<string, List<SprInfo>>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<string, List<SprInfo>>));
		// Assigning replaces the whole Util.atlasCfg reference. Code that still holds the old
		// dictionary keeps using the old object.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_atlasTmpCfg(IntPtr L) {
		// Setters read index 3: the field call passes the table and the key first.
		Util.atlasTmpCfg = (Dictionary<string, SprInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<string, SprInfo>));
		// Same replacement rule as atlasCfg, with a Dictionary<string, SprInfo> cast.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blockingRequestId(IntPtr L) {
		// Setters read index 3: the field call passes the table and the key first.
		Util.blockingRequestId = (int)LuaScriptMgr.GetNumber(L, 3);
		// The cast truncates toward zero, so 3.6 is stored as 3 and -3.6 as -3.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needAutoClickFBLogin(IntPtr L) {
		// Setters read index 3: the field call passes the table and the key first.
		Util.needAutoClickFBLogin = LuaScriptMgr.GetBoolean(L, 3);
		// GetBoolean reads index 3, and the resulting bool is stored as given.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__luaMgr(IntPtr L) {
		// Setters read index 3: the field call passes the table and the key first.
		Util._luaMgr = (Zalvolio.LuaManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(Zalvolio.LuaManager));
		// The value must be a LuaManager Unity object. The cast on what GetUnityObject returns
		// enforces that type.
		return 0;
	}
}
