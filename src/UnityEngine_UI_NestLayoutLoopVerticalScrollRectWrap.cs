/*
 * Exposes UnityEngine.UI.NestLayoutLoopVerticalScrollRect to Lua through uLuaInterface. Register
 * publishes a New entry, GetClassType, an __eq metamethod and two handler fields under the type's
 * full name, with NestLayoutLoopScrollRect given as the parent type. Each callback reads its
 * target object from Lua stack slot 1, and the setters read the new value from slot 3. A setter
 * stores a .NET delegate as given, or wraps a Lua function in a closure that calls back into Lua.
 */
using System;
using uLuaInterface;

public class UnityEngine_UI_NestLayoutLoopVerticalScrollRectWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateUnityEngine_UI_NestLayoutLoopVerticalScrollRect),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("ReachEndViewHandler", get_ReachEndViewHandler, set_ReachEndViewHandler),
			new LuaField("ReachTopHandler", get_ReachTopHandler, set_ReachTopHandler),
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.NestLayoutLoopVerticalScrollRect", typeof(UnityEngine.UI.NestLayoutLoopVerticalScrollRect), regs, fields, typeof(UnityEngine.UI.NestLayoutLoopScrollRect));
	}

	static System.Type classType = typeof(UnityEngine.UI.NestLayoutLoopVerticalScrollRect);
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_UI_NestLayoutLoopVerticalScrollRect(System.IntPtr L)
	{
		// New always raises a Lua error, so Lua code can only work with instances that already
		// exist.
		LuaDLL.luaL_error(L, "UnityEngine.UI.NestLayoutLoopVerticalScrollRect class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type object stored in classType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ReachEndViewHandler(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.NestLayoutLoopVerticalScrollRect obj = (UnityEngine.UI.NestLayoutLoopVerticalScrollRect)o;

		// A null here covers both a nil argument and a value that is not a wrapped object. The Lua
		// type of slot 1 decides which message is raised: a table gives "unknown member name",
		// anything else gives "attempt to index ... on a nil value".
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ReachEndViewHandler");
			else
				LuaDLL.luaL_error(L, "attempt to index ReachEndViewHandler on a nil value");
		}

		LuaScriptMgr.Push(L, obj.ReachEndViewHandler);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ReachTopHandler(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.NestLayoutLoopVerticalScrollRect obj = (UnityEngine.UI.NestLayoutLoopVerticalScrollRect)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ReachTopHandler");
			else
				LuaDLL.luaL_error(L, "attempt to index ReachTopHandler on a nil value");
		}

		LuaScriptMgr.Push(L, obj.ReachTopHandler);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ReachEndViewHandler(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.NestLayoutLoopVerticalScrollRect obj = (UnityEngine.UI.NestLayoutLoopVerticalScrollRect)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ReachEndViewHandler");
			else
				LuaDLL.luaL_error(L, "attempt to index ReachEndViewHandler on a nil value");
		}

		// Slot 2 is not read here; the assigned value is taken from slot 3.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		// Any value that is not a Lua function, nil included, goes through GetNetObject as a
		// System.Action.
		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			obj.ReachEndViewHandler = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// The closure keeps func, and each time the handler fires it calls the Lua function
			// with no arguments.
			obj.ReachEndViewHandler = () =>
			{
				func.Call();
			};
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ReachTopHandler(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.NestLayoutLoopVerticalScrollRect obj = (UnityEngine.UI.NestLayoutLoopVerticalScrollRect)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ReachTopHandler");
			else
				LuaDLL.luaL_error(L, "attempt to index ReachTopHandler on a nil value");
		}

		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			obj.ReachTopHandler = (System.Action<bool>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<bool>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.ReachTopHandler = (param0) =>
			{
				// BeginPCall records the stack top, and param0 is pushed onto the state captured
				// when the setter ran. PCall then passes that one bool argument, and EndPCall
				// restores the stack to the recorded top.
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Checks that exactly two arguments were passed.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not UnityEngine.Object become null through "as", so two such values
		// compare equal. UnityEngine.Object's == also treats a destroyed object as equal to null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
