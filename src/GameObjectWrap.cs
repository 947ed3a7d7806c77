using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.GameObject to Lua as "UnityEngine.GameObject", with UnityEngine.Object as its registered base.
/// </summary>
public class GameObjectWrap
{
	static Type classType = typeof(UnityEngine.GameObject);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("AddComponent", AddComponent),
			new LuaMethod("New", _CreateGameObject),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.GameObject", classType, regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGameObject(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			UnityEngine.GameObject obj = new UnityEngine.GameObject(arg0);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.GameObject.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddComponent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.GameObject obj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.GameObject");
		Type arg0 = LuaScriptMgr.GetTypeObject(L, 2);
		UnityEngine.Component o = obj.AddComponent(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
