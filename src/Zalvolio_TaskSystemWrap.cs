/*
 * Binds Zalvolio.TaskSystem into Lua. Register installs a library whose entries are static
 * callbacks. Each callback reads its arguments from the Lua stack, converts them to .NET values,
 * calls the matching TaskSystem member and pushes any result back. A Lua function passed where an
 * Action is expected is wrapped in a closure that calls back into Lua when the task system invokes
 * it. Each callback returns how many values it pushed onto the stack.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using uLuaInterface;

public class Zalvolio_TaskSystemWrap
{
	/// <summary>
	/// Pushed by GetClassType so scripts can obtain the System.Type of the wrapped class.
	/// </summary>
	private static Type classType = typeof(Zalvolio.TaskSystem);

	/// <summary>
	/// Exposes Zalvolio.TaskSystem to Lua under that name. Script methods are called with colon syntax,
	/// so stack index 1 is always the instance.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("AddNotifyTask", AddNotifyTask),
			new LuaMethod("AddTask", AddTask),
			new LuaMethod("Run", Run),
			new LuaMethod("Stop", Stop),
			new LuaMethod("Clear", Clear),
			new LuaMethod("Count", Count),
			new LuaMethod("New", _CreateZalvolio_TaskSystem),
			new LuaMethod("GetClassType", GetClassType),
		};

		// No fields or properties are exposed, so only the methods above are reachable from Lua.
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.TaskSystem", typeof(Zalvolio.TaskSystem), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_TaskSystem(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Exactly one argument, a MonoBehaviour, is accepted; any other count falls through to the
		// Lua error below.
		if (count == 1)
		{
			MonoBehaviour arg0 = (MonoBehaviour)LuaScriptMgr.GetUnityObject(L, 1, typeof(MonoBehaviour));
			Zalvolio.TaskSystem obj = new Zalvolio.TaskSystem(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.TaskSystem.New");
		return 0;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddNotifyTask(IntPtr L)
	{
		// Expects two values: the instance and the callback.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.TaskSystem obj = (Zalvolio.TaskSystem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TaskSystem");
		Action arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		// A value that is not a Lua function is taken as an existing .NET Action object. A Lua
		// function is instead wrapped, so invoking the Action calls it with no arguments and
		// discards its results.
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Action)LuaScriptMgr.GetNetObject(L, 2, typeof(Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L,2);
			arg0 = delegate()
			{
				func.Call();
			};
		}
		
		Action o = obj.AddNotifyTask(arg0);
		// The Action returned by AddNotifyTask goes back to Lua as the single result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddTask(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The overload is chosen by argument types, tested in order: an IEnumerator with a
		// completion Action first, then two Actions. When both type checks would pass, the
		// IEnumerator form wins because it is tried first. The check starts at index 1, so the
		// instance is type-checked too.
		if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.TaskSystem), typeof(IEnumerator), typeof(Action)))
		{
			Zalvolio.TaskSystem obj = (Zalvolio.TaskSystem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TaskSystem");
			IEnumerator arg0 = (IEnumerator)LuaScriptMgr.GetLuaObject(L, 2);
			Action arg1 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 3);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (Action)LuaScriptMgr.GetLuaObject(L, 3);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L,3);
				arg1 = delegate()
				{
					func.Call();
				};
			}
			
			obj.AddTask(arg0, arg1);
			// Nothing is pushed, so Lua receives no return values.
			return 0;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.TaskSystem), typeof(Action), typeof(Action)))
		{
			Zalvolio.TaskSystem obj = (Zalvolio.TaskSystem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TaskSystem");
			Action arg0 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 2);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (Action)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L,2);
				arg0 = delegate()
				{
					func.Call();
				};
			}
			
			Action arg1 = null;
			LuaTypes funcType5 = LuaDLL.lua_type(L, 3);

			if (funcType5 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (Action)LuaScriptMgr.GetLuaObject(L, 3);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L,3);
				arg1 = delegate()
				{
					func.Call();
				};
			}
			
			obj.AddTask(arg0, arg1);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.TaskSystem.AddTask");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Run(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.TaskSystem obj = (Zalvolio.TaskSystem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TaskSystem");
		obj.Run();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.TaskSystem obj = (Zalvolio.TaskSystem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TaskSystem");
		obj.Stop();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.TaskSystem obj = (Zalvolio.TaskSystem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TaskSystem");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Count(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.TaskSystem obj = (Zalvolio.TaskSystem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TaskSystem");
		int o = obj.Count();
		// The task count is returned to Lua as a number.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
