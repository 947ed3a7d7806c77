/*
 * Publishes the SPGame.SpMode enum to Lua under the library name SPGame.SpMode. Each named entry
 * is a callback that pushes one enum value, and IntToEnum turns a number into the enum.
 */
using System;
using uLuaInterface;

public class SPGame_SpModeWrap
{
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("PreBattle", GetPreBattle),
		new LuaMethod("Normal", GetNormal),
		new LuaMethod("PVP", GetPVP),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SPGame.SpMode", typeof(SPGame.SpMode), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPreBattle(IntPtr L)
	{
		LuaScriptMgr.Push(L, SPGame.SpMode.PreBattle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNormal(IntPtr L)
	{
		LuaScriptMgr.Push(L, SPGame.SpMode.Normal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPVP(IntPtr L)
	{
		LuaScriptMgr.Push(L, SPGame.SpMode.PVP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads slot 1 and the int cast truncates, so 2.7 becomes 2. The enum cast
		// accepts any int, whether or not it names a member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		SPGame.SpMode o = (SPGame.SpMode)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntValue(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame.SpMode o = (SPGame.SpMode)obj;
		int v = (int)o;
		LuaScriptMgr.Push(L, v);
		return 1;
	}
}
