/*
 * Lets Lua build a GameNetwork with no arguments and ask it for its platform value. The wrapper
 * adds no logic beyond reading self from slot 1 and pushing the result.
 */
using System;
using uLuaInterface;
/// <summary>
/// Binds Zalvolio.GameNetwork, registered with TNetwork as its base so inherited members resolve
/// through that type's binding.
/// </summary>
public class Zalvolio_GameNetworkWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("GetNetworkApolloPlatform", GetNetworkApolloPlatform),
			new LuaMethod("New", _CreateZalvolio_GameNetwork),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]{
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.GameNetwork", typeof(global::Zalvolio.GameNetwork), regs, fields, typeof(global::TNetwork));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalvolio_GameNetwork(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Any argument to New raises a Lua error; only a bare call creates an instance.
		if (count == 0)
		{
			Zalvolio.GameNetwork obj = new Zalvolio.GameNetwork();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.GameNetwork.New");
		}

		return 0;
	}

	/// <summary>
	/// GetClassType hands this cached Type object to Lua.
	/// </summary>
	static Type classType = typeof(global::Zalvolio.GameNetwork);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
   	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNetworkApolloPlatform(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.GameNetwork obj = (global::Zalvolio.GameNetwork)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GameNetwork");
		// The platform value is pushed back as the only result; the call takes self and nothing
		// else.
		Apollo.ApolloPlatform o = obj.GetNetworkApolloPlatform();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
