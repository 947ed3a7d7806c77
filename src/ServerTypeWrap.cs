/*
 * Exposes the ServerType enum to Lua as a library table named ServerType. Each member is a
 * function that pushes one enum value, and IntToEnum converts a number back into a ServerType.
 */
using System;
using uLuaInterface;

public class ServerTypeWrap
{
	public ServerTypeWrap()
	{
	}
    /// <summary>
    /// Static table built once when the class loads and handed to RegisterLib. IntValue is not
    /// listed in it.
    /// </summary>
    static LuaMethod[] enums = new LuaMethod[]
    {
        new LuaMethod("GameNetwork", GetGameNetwork),
        new LuaMethod("UpdateNetwork", GetUpdateNetwork),
        new LuaMethod("BattleNetwork", GetBattleNetwork),
        new LuaMethod("DirNetwork", GetDirNetwork),
        new LuaMethod("ChatNetwork", GetChatNetwork),
        new LuaMethod("IntToEnum", IntToEnum),
    };

	public static void Register(IntPtr L)
	{
        LuaScriptMgr.RegisterLib(L, "ServerType", typeof(ServerType), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGameNetwork(IntPtr L)
	{
		LuaScriptMgr.Push(L, ServerType.GameNetwork);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUpdateNetwork(IntPtr L)
	{
		LuaScriptMgr.Push(L, ServerType.UpdateNetwork);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBattleNetwork(IntPtr L)
	{
		LuaScriptMgr.Push(L, ServerType.BattleNetwork);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDirNetwork(IntPtr L)
	{
		LuaScriptMgr.Push(L, ServerType.DirNetwork);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChatNetwork(IntPtr L)
	{
		LuaScriptMgr.Push(L, ServerType.ChatNetwork);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Any integer is accepted. The cast does not check that it names a defined member, e.g. 99
		// becomes (ServerType)99. Fractional input is truncated.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ServerType o = (ServerType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntValue(IntPtr L)
	{
		// The (int) unbox succeeds for a boxed int or a boxed int-based enum. Any other object
		// throws InvalidCastException.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ServerType e = (ServerType)(int)o;
		int v = (int)e;
		LuaScriptMgr.Push(L, v);
		return 1;
	}
}
