/*
 * Exposes Util's static helpers for dates, logging, text, screen fitting and scene lookups to Lua
 * as native callbacks. Each private method here is a Lua C function that works in the same way. It
 * reads its arguments from the Lua stack by 1-based index and converts them to C# types. It then
 * calls the Util method of the same name, pushes any result back, and returns how many values it
 * pushed, 0 or 1. Most wrappers fix the argument count through CheckArgsCount. The variadic and
 * overloaded ones read lua_gettop instead. No state is shared between the methods.
 */
using System;
using System.Collections.Generic;
using uLuaInterface;
using Apollo;

public partial class UtilWrap {
	/// <summary>
	/// The attribute marks the static method as a native callback of the LuaCSFunction delegate
	/// type. Ahead-of-time Mono and IL2CPP builds need this for any managed method handed to native
	/// Lua as a function pointer, and every wrapper below carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShareTextureByData(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Argument 1 is read as a whole array of numbers, each converted to byte, and argument 2
		// must resolve to a RawImage. The method returns 0 because nothing is pushed back to Lua.
		byte[] a1 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
		UnityEngine.UI.RawImage a2 = (UnityEngine.UI.RawImage)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.RawImage));
		Util.GetShareTextureByData(a1, a2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShareTexture(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Same pairing as GetShareTextureByData, except that argument 1 is a string rather than a
		// byte array.
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		UnityEngine.UI.RawImage a2 = (UnityEngine.UI.RawImage)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.RawImage));
		Util.GetShareTexture(a1, a2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAge(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		// The int cast truncates toward zero, so 1990.7 arrives as 1990. The other two numbers are
		// narrowed the same way before Util.GetAge sees them.
		int a1 = (int)LuaScriptMgr.GetNumber(L, 1);
		int a2 = (int)LuaScriptMgr.GetNumber(L, 2);
		int a3 = (int)LuaScriptMgr.GetNumber(L, 3);
		int o = Util.GetAge(a1, a2, a3);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaStringsToList(IntPtr L) {
		// lua_gettop gives the number of arguments on the stack, so every value from index 1
		// upward is gathered. A call with no arguments hands Util an empty array.
		int count1 = LuaDLL.lua_gettop(L);
		object[] a1 = LuaScriptMgr.GetParamsObject(L, 1, count1); 
		List<string> o = Util.LuaStringsToList(a1);
		// List and Dictionary results in this class go back through PushObject, while strings,
		// numbers and bools use Push.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIntRangeAsStringList(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both bounds are truncated to int before Util builds the list, so 1.5 and 3.9 arrive as 1
		// and 3.
		int a1 = (int)LuaScriptMgr.GetNumber(L, 1);
		int a2 = (int)LuaScriptMgr.GetNumber(L, 2);
		List<string> o = Util.GetIntRangeAsStringList(a1, a2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ProgramVersionLessThan(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		bool o = Util.ProgramVersionLessThan(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ProgramVersionGreaterThan(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string a1 = LuaScriptMgr.GetLuaString(L, 1);
		bool o = Util.ProgramVersionGreaterThan(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendTextTexturesToGPU(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The object from GetNetObject is cast to List<Text>. A non-null object of any other type
		// makes the cast throw InvalidCastException.
		List<UnityEngine.UI.Text> a1 = (List<UnityEngine.UI.Text>)LuaScriptMgr.GetNetObject(L, 1, typeof(List<UnityEngine.UI.Text>));
		Util.SendTextTexturesToGPU(a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScreenWiderThan16To9(IntPtr L) {
		// Even wrappers that take no arguments pass 0 to CheckArgsCount, so their stacks are
		// checked as well.
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = Util.ScreenWiderThan16To9();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FitScreenWiderThan16To9(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The GameObject is passed straight to Util, and nothing is returned to Lua.
		UnityEngine.GameObject a1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		Util.FitScreenWiderThan16To9(a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsIPhoneX(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = Util.IsIPhoneX();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StretchRectTrans_FitIPhoneX(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Argument 1 must resolve to a RectTransform, not a GameObject as in FitIPhoneX below.
		UnityEngine.RectTransform a1 = (UnityEngine.RectTransform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.RectTransform));
		Util.StretchRectTrans_FitIPhoneX(a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FitIPhoneX(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.GameObject a1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		Util.FitIPhoneX(a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MakeRelativePath(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Argument order matters: the string at index 1 is Util's first parameter and the string
		// at index 2 its second.
		string str1 = LuaScriptMgr.GetLuaString(L, 1);
		string str2 = LuaScriptMgr.GetLuaString(L, 2);
		string o = Util.MakeRelativePath(str1, str2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitLocalize(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The single GameObject is handed to Util.InitLocalize, and no result is pushed.
		UnityEngine.GameObject a1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		Util.InitLocalize(a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadStreamingText(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The string at index 1 goes to Util, and the returned string is pushed as the single
		// result.
		string str1 = LuaScriptMgr.GetLuaString(L, 1);
		string o = Util.ReadStreamingText(str1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindTopCanvases(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		// The caller passes both the root Transform and a List<Canvas>. The list Util returns is
		// pushed back as one result.
		List<UnityEngine.Canvas> a2 = (List<UnityEngine.Canvas>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<UnityEngine.Canvas>)); 
		List<UnityEngine.Canvas> o = Util.FindTopCanvases(a1, a2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindDeepChild(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Argument 1 is read untyped as object, leaving Util.FindDeepChild to handle whatever was
		// passed. GOFindDeepChild and TransFindDeepChild instead fix the type to GameObject or
		// Transform at this boundary.
		object a1 = LuaScriptMgr.GetVarObject(L, 1);
		string str1 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.GameObject o = Util.FindDeepChild(a1, str1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GOFindDeepChild(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Identical to FindDeepChild except that argument 1 must resolve to a GameObject.
		UnityEngine.GameObject a1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		string str1 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.GameObject o = Util.GOFindDeepChild(a1, str1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TransFindDeepChild(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// This variant returns a Transform rather than a GameObject.
		UnityEngine.Transform a1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		string str1 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Transform o = Util.TransFindDeepChild(a1, str1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDump(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Any Lua value is accepted and forwarded as object, and the string Util returns is
		// pushed.
		object a1 = LuaScriptMgr.GetVarObject(L, 1);
		string o = Util.GetDump(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exception(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Exception and Crash take no arguments and push nothing; whatever they do happens inside
		// Util.
		Util.Exception();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Crash(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		Util.Crash();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallJavaStaticMethodOfMainActivity(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The single string is passed on unchanged, and the call returns no value to Lua.
		string str1 = LuaScriptMgr.GetLuaString(L, 1);
		Util.CallJavaStaticMethodOfMainActivity(str1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsRootedOrJailBroken(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		// This and the next two wrappers take no arguments and push exactly one value: a bool, a
		// bool and a string.
		bool o = Util.IsRootedOrJailBroken();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNotificationEnabled(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = Util.IsNotificationEnabled();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPushNotificationDeviceToken(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = Util.GetPushNotificationDeviceToken();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogIfNotDist(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The message is one string; the formatted variants below take a variable count instead.
		string str1 = LuaScriptMgr.GetLuaString(L, 1);
		Util.LogIfNotDist(str1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogFormatIfNotDist(IntPtr L) {
		// This is variadic. Index 1 holds the format string, and the remaining count1 - 1 values,
		// starting at index 2, become format arguments. For a Lua call of
		// LogFormatIfNotDist("{0}-{1}", 3, 4), count1 is 3 and Util receives a two-element array.
		// With only the format string, the array is empty.
		int count1 = LuaDLL.lua_gettop(L);
		string str1 = LuaScriptMgr.GetLuaString(L, 1);
		object[] a1 = LuaScriptMgr.GetParamsObject(L, 2, count1 - 1);
		Util.LogFormatIfNotDist(str1, a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogWarningIfNotDist(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string str1 = LuaScriptMgr.GetLuaString(L, 1);
		Util.LogWarningIfNotDist(str1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogWarningFormatIfNotDist(IntPtr L) {
		// The stack layout matches LogFormatIfNotDist: the format string is at index 1 and the
		// remaining values from index 2 are format arguments.
		int count1 = LuaDLL.lua_gettop(L);
		string str1 = LuaScriptMgr.GetLuaString(L, 1);
		object[] a1 = LuaScriptMgr.GetParamsObject(L, 2, count1 - 1);
		Util.LogWarningFormatIfNotDist(str1, a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogErrorIfNotDist(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string str1 = LuaScriptMgr.GetLuaString(L, 1);
		Util.LogErrorIfNotDist(str1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogErrorFormatIfNotDist(IntPtr L) {
		// The same variadic layout again, with the format string first and its arguments after it.
		int count1 = LuaDLL.lua_gettop(L);
		string str1 = LuaScriptMgr.GetLuaString(L, 1);
		object[] a1 = LuaScriptMgr.GetParamsObject(L, 2, count1 - 1);
		Util.LogErrorFormatIfNotDist(str1, a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowMsgBoxIfNotDist(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The single string goes to Util.ShowMsgBoxIfNotDist, and nothing is pushed.
		string str1 = LuaScriptMgr.GetLuaString(L, 1);
		Util.ShowMsgBoxIfNotDist(str1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StubLocation(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = Util.StubLocation();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddTypeCnt(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// A Type is read from argument 1. AddTypeCnt and RemoveTypeCnt both forward it directly,
		// while PrintTypeCnt takes no argument.
		Type type1 = LuaScriptMgr.GetTypeObject(L, 1);
		Util.AddTypeCnt(type1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveTypeCnt(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Type type1 = LuaScriptMgr.GetTypeObject(L, 1);
		Util.RemoveTypeCnt(type1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PrintTypeCnt(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		Util.PrintTypeCnt();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogoutAndClickFBLogin(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		Util.LogoutAndClickFBLogin();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Logout(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The flag at index 1 is read as a Lua boolean and is the only input Util.Logout receives.
		bool a1 = LuaScriptMgr.GetBoolean(L, 1);
		Util.Logout(a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLocalizationKeys(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		// The keys and values are fetched by two separate calls, each pushing its own
		// List<string>.
		List<string> o = Util.GetLocalizationKeys();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLocalizationValues(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		List<string> o = Util.GetLocalizationValues();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFinishDataTime(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Argument 1 and the result travel as LuaStringBuffer rather than string. The number at
		// index 2 is truncated to int.
		LuaStringBuffer a1 = LuaScriptMgr.GetStringBuffer(L, 1);
		int a2 = (int)LuaScriptMgr.GetNumber(L, 2);
		LuaStringBuffer o = Util.GetFinishDataTime(a1, a2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRandomName(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = Util.GetRandomName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPfKey(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = Util.GetPfKey();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsFirstSessionToday_ClearData(IntPtr L) {
		// The four session-day wrappers and IsNewDay only forward calls and keep no state here.
		// Any required order of clearing, calculating, querying and saving is decided by Util and
		// its Lua callers.
		LuaScriptMgr.CheckArgsCount(L, 0);
		Util.IsFirstSessionToday_ClearData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalcIsFirstSessionToday(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		Util.CalcIsFirstSessionToday();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsFirstSessionToday(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = Util.IsFirstSessionToday();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SaveToday(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		Util.SaveToday();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNewDay(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = Util.IsNewDay();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFormatDate(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// A float holds every integer exactly only up to 16,777,216, so a larger value such as
		// 16,777,217 arrives as 16,777,216. GetSpecialDate and GetRecordTimeString narrow their
		// argument the same way.
		float a1 = (float)LuaScriptMgr.GetNumber(L, 1);
		string str1 = LuaScriptMgr.GetLuaString(L, 2);
		string o = Util.GetFormatDate(a1, str1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpecialDate(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		float a1 = (float)LuaScriptMgr.GetNumber(L, 1);
		string o = Util.GetSpecialDate(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDateStrYMD(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The long cast drops any fractional part, so 1500.9 becomes 1500. GetDateStrMD,
		// GetDateStrYMDByPoint and the remaining-time wrappers read their argument in the same
		// way.
		long a1 = (long)LuaScriptMgr.GetNumber(L, 1);
		string o = Util.GetDateStrYMD(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDateStrYMDByString(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// This and GetDateStrYMDByString1 take the date as a string rather than a number, and each
		// pushes the string Util produces.
		string str1 = LuaScriptMgr.GetLuaString(L, 1);
		string o = Util.GetDateStrYMDByString(str1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDateStrYMDByString1(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		string str1 = LuaScriptMgr.GetLuaString(L, 1);
		string o = Util.GetDateStrYMDByString1(str1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsLongTimeValid(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both numbers are converted to ulong, dropping any fractional part, before the comparison
		// in Util.
		ulong a1 = (ulong)LuaScriptMgr.GetNumber(L, 1);
		ulong a2 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		bool o = Util.IsLongTimeValid(a1, a2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsLongTimeValidWithFix64(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Unlike IsLongTimeValid, both values are read as LuaStringBuffer instead of passing
		// through the double that GetNumber returns.
		LuaStringBuffer a1 = LuaScriptMgr.GetStringBuffer(L, 1);
		LuaStringBuffer a2 = LuaScriptMgr.GetStringBuffer(L, 2);
		bool o = Util.IsLongTimeValidWithFix64(a1, a2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurSystemTimeInMs(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 0);
		// The long result is pushed with the long overload of Push.
		long o = Util.GetCurSystemTimeInMs();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDateStrMD(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		long a1 = (long)LuaScriptMgr.GetNumber(L, 1);
		string o = Util.GetDateStrMD(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDateStrYMDByPoint(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		long a1 = (long)LuaScriptMgr.GetNumber(L, 1);
		string o = Util.GetDateStrYMDByPoint(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCountDownDesc(IntPtr L) {
		// The overload is picked by argument count. One argument calls the single-number overload,
		// and four arguments call the overload taking a number plus three flags.
		int count1 = LuaDLL.lua_gettop(L);

		if(count1 == 1) {
			double a1 = LuaScriptMgr.GetNumber(L, 1);
			string o = Util.GetCountDownDesc(a1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if(count1 == 4) {
			double a1 = LuaScriptMgr.GetNumber(L, 1);
			bool a2 = LuaScriptMgr.GetBoolean(L, 2);
			bool a3 = LuaScriptMgr.GetBoolean(L, 3);
			bool a4 = LuaScriptMgr.GetBoolean(L, 4);
			string o = Util.GetCountDownDesc(a1, a2, a3, a4);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		// Any other count, such as 2 or 3, raises a Lua error naming Util.GetCountDownDesc instead
		// of calling either overload.
		LuaDLL.luaL_error(L, "invalid arguments to method: Util.GetCountDownDesc");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCountDownDay(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The long argument is truncated, and the count of days comes back as an int.
		long a1 = (long)LuaScriptMgr.GetNumber(L, 1);
		int o = Util.GetCountDownDay(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaValuesToDictionary(IntPtr L) {
		int count1 = LuaDLL.lua_gettop(L);
		// Like LuaStringsToList, every argument is gathered from index 1. Util then builds a
		// Dictionary<string, object> from that array, which is pushed as one result.
		object[] a1 = LuaScriptMgr.GetParamsObject(L, 1, count1); 
		Dictionary<string, object> o = Util.LuaValuesToDictionary(a1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRelativeDescTime(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		long a1 = (long)LuaScriptMgr.GetNumber(L, 1);
		string o = Util.GetRelativeDescTime(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRemainSeconds(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		long a1 = (long)LuaScriptMgr.GetNumber(L, 1);
		long o = Util.GetRemainSeconds(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRemainTime(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		long a1 = (long)LuaScriptMgr.GetNumber(L, 1);
		string o = Util.GetRemainTime(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRemainTimeModeForWelfare(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		long a1 = (long)LuaScriptMgr.GetNumber(L, 1);
		string o = Util.GetRemainTimeModeForWelfare(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFormatTimeString(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The int cast truncates, so 59.9 arrives as 59.
		int a1 = (int)LuaScriptMgr.GetNumber(L, 1);
		string o = Util.GetFormatTimeString(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRecordTimeString(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		float a1 = (float)LuaScriptMgr.GetNumber(L, 1);
		string o = Util.GetRecordTimeString(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetErrorText(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The numeric code is truncated to int, and the matching text string is pushed.
		int a1 = (int)LuaScriptMgr.GetNumber(L, 1);
		string o = Util.GetErrorText(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPortraitByUrl(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		string str1 = LuaScriptMgr.GetLuaString(L, 1);
		// The string sits at index 1 and the target GameObject at index 2.
		UnityEngine.GameObject a1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		Util.GetPortraitByUrl(str1, a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPhoto(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		string str1 = LuaScriptMgr.GetLuaString(L, 1);
		string str2 = LuaScriptMgr.GetLuaString(L, 2);
		// Two strings come first, at indices 1 and 2, and the GameObject comes last, at index 3.
		UnityEngine.GameObject a1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		Util.SetPhoto(str1, str2, a1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetApolloResultText(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The object from GetNetObject is cast to Apollo.ApolloResult. A value of any other type
		// throws at the cast.
		Apollo.ApolloResult a1 = (Apollo.ApolloResult)LuaScriptMgr.GetNetObject(L, 1, typeof(Apollo.ApolloResult));
		string o = Util.GetApolloResultText(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetText(IntPtr L) {
		// The overload is picked by argument count: one string calls the single-parameter GetText,
		// and two strings call the two-parameter form.
		int count1 = LuaDLL.lua_gettop(L);

		if(count1 == 1) {
			string str1 = LuaScriptMgr.GetLuaString(L, 1);
			string o = Util.GetText(str1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if(count1 == 2) {
			string str1 = LuaScriptMgr.GetLuaString(L, 1);
			string str2 = LuaScriptMgr.GetLuaString(L, 2);
			string o = Util.GetText(str1, str2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		// Any other argument count raises a Lua error naming Util.GetText.
		LuaDLL.luaL_error(L, "invalid arguments to method: Util.GetText");
		return 0;
	}

}
