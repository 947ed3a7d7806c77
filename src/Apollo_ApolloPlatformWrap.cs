/// <summary>
/// Exposes the Apollo.ApolloPlatform enum to Lua scripts as a library registered under the name
/// "Apollo.ApolloPlatform". Register passes LuaScriptMgr.RegisterLib the enum's type and the enums
/// table, which pairs each name Lua sees with a callback. Each Get callback pushes one fixed enum
/// value onto the Lua stack. IntToEnum and IntValue convert between the enum and its underlying
/// integer, reading their argument from stack slot 1.
/// </summary>
public class Apollo_ApolloPlatformWrap
{
	/// <summary>
	/// L must be a live Lua state. The enums array is a static field initializer, so it is already
	/// built when this static method runs and is never null here.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Apollo.ApolloPlatform", typeof(Apollo.ApolloPlatform), enums);
	}

	/// <summary>
	/// The attribute marks the method as a LuaCSFunction callback that native Lua code can invoke.
	/// Every callback in this class is static, takes only the Lua state, and returns how many
	/// values it left on the stack.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetNone(System.IntPtr L)
	{
		// Returning 1 tells Lua that one result, the pushed enum value, is on the stack. Returning
		// 0 would leave the script with no result, so reading the field would give nil.
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.None);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetWechat(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.Wechat);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetQQ(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.QQ);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetGuest(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.Guest);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetAutoLogin(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.AutoLogin);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetQR(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.QR);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetQRWechat(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.QRWechat);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetQRQQ(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.QRQQ);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetYSDK_QQ(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.YSDK_QQ);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetYSDK_Wechat(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.YSDK_Wechat);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetCustom(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.Custom);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetFacebook(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.Facebook);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetGooglePlay(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.GooglePlay);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetGooglePlus(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.GooglePlus);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetAppleGameCenter(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.AppleGameCenter);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetGmei(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.Gmei);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetApp37Wan(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.App37Wan);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetBeeTalk(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.BeeTalk);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetKakao(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.Kakao);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetLink(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.Link);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetGarena(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.Garena);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetTwitter(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.Twitter);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetEmail(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.Email);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetToy(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.Toy);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetLine(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.Line);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetEfun(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.Efun);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetMTO(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.MTO);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetStove(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.Stove);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetVNG_VNM(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.VNG_VNM);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetZing(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.Zing);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetVNG_THA(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.VNG_THA);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetZalo(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.Zalo);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetLD(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.LD);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetCoSDK(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Apollo.ApolloPlatform.CoSDK);
		return 1;
	}

	/// <summary>
	/// This is the only entry in the enums table that takes an argument. A script passes the number
	/// as its first argument and gets back the matching enum value.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast truncates toward zero: 2.7 becomes 2 and
		// -1.5 becomes -1. Under the Lua C API, a numeric string such as "3" converts to 3, and a
		// value that is not convertible gives 0.
		int arg0 = (int)uLuaInterface.LuaDLL.lua_tonumber(L, 1);
		// C# enum casts do not check the value, so any integer becomes an ApolloPlatform even when
		// no named member has that value. Lua then receives an unnamed platform value rather than
		// an error.
		Apollo.ApolloPlatform o = (Apollo.ApolloPlatform)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int IntValue(System.IntPtr L)
	{
		// The enum value is read back as a boxed object from stack slot 1. The cast on the next
		// line throws if that object is null or cannot be unboxed as ApolloPlatform.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Apollo.ApolloPlatform obj = (Apollo.ApolloPlatform)o;
		// The int cast gives the member's underlying number, so for any named member x, passing
		// IntValue's result for x back into IntToEnum yields x again.
		int arg0 = (int)obj;
		LuaScriptMgr.Push(L, arg0);
		return 1;
	}

	/// <summary>
	/// Each string is the key a script uses on the registered library, and the paired callback
	/// supplies its value. A member added to ApolloPlatform is not visible to Lua until it has a
	/// Get callback and an entry here. The names are spelled to match the enum members, so keep
	/// them aligned when either side is renamed.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("None", GetNone),
		new LuaMethod("Wechat", GetWechat),
		new LuaMethod("QQ", GetQQ),
		new LuaMethod("Guest", GetGuest),
		new LuaMethod("AutoLogin", GetAutoLogin),
		new LuaMethod("QR", GetQR),
		new LuaMethod("QRWechat", GetQRWechat),
		new LuaMethod("QRQQ", GetQRQQ),
		new LuaMethod("YSDK_QQ", GetYSDK_QQ),
		new LuaMethod("YSDK_Wechat", GetYSDK_Wechat),
		new LuaMethod("Custom", GetCustom),
		new LuaMethod("Facebook", GetFacebook),
		new LuaMethod("GooglePlay", GetGooglePlay),
		new LuaMethod("GooglePlus", GetGooglePlus),
		new LuaMethod("AppleGameCenter", GetAppleGameCenter),
		new LuaMethod("Gmei", GetGmei),
		new LuaMethod("App37Wan", GetApp37Wan),
		new LuaMethod("BeeTalk", GetBeeTalk),
		new LuaMethod("Kakao", GetKakao),
		new LuaMethod("Link", GetLink),
		new LuaMethod("Garena", GetGarena),
		new LuaMethod("Twitter", GetTwitter),
		new LuaMethod("Email", GetEmail),
		new LuaMethod("Toy", GetToy),
		new LuaMethod("Line", GetLine),
		new LuaMethod("Efun", GetEfun),
		new LuaMethod("MTO", GetMTO),
		new LuaMethod("Stove", GetStove),
		new LuaMethod("VNG_VNM", GetVNG_VNM),
		new LuaMethod("Zing", GetZing),
		new LuaMethod("VNG_THA", GetVNG_THA),
		new LuaMethod("Zalo", GetZalo),
		new LuaMethod("LD", GetLD),
		new LuaMethod("CoSDK", GetCoSDK),
		new LuaMethod("IntToEnum", IntToEnum),
	};
}
