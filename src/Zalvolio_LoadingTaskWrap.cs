/*
 * Lets Lua create LoadingTask objects, add work to them and start them. New accepts either no
 * values or a string and a number. AddTask and Run take callbacks, and each callback slot accepts
 * either a raw Lua function or an Action already held as an object. A Lua function is wrapped in a
 * C# Action that calls it, and the resulting Actions and enumerators go to the C# methods
 * unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Zalvolio;
using uLuaInterface;

/// <summary>
/// Binds Zalvolio.LoadingTask into Lua, registered with Zalvolio.TaskSystem as its base type.
/// </summary>
public class Zalvolio_LoadingTaskWrap
{
	public Zalvolio_LoadingTaskWrap()
	{}

	static Type classType = typeof(Zalvolio.LoadingTask);
	
	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("AddTask", AddTask),
			new LuaMethod("Run", Run),
			new LuaMethod("New", _CreateZalvolio_LoadingTask),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.LoadingTask", typeof(Zalvolio.LoadingTask), methods, fields, typeof(Zalvolio.TaskSystem));
	}


	/// <summary>
	/// Accepts two shapes: no values, or a string and a number. LoadingTask.New("s", 0.5) gives a
	/// count of 2, and 0.5 is narrowed from double to float. No receiver occupies index 1 here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_LoadingTask(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Zalvolio.LoadingTask obj = new Zalvolio.LoadingTask();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			Zalvolio.LoadingTask obj = new Zalvolio.LoadingTask(arg0,arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.LoadingTask.New");
		}

		return 0;
	}
	
	/// <summary>
	/// Put Zalvolio.LoadingTask class on top of the lua stack
	/// </summary>
	/// <param name="L"></param>
	/// <returns></returns>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	/// <summary>
	/// The IEnumerator-plus-Action overload is tested before the Action-plus-Action one, so the
	/// type of the second value picks the branch. In both branches, a Lua function is captured as a
	/// LuaFunction and wrapped in a closure that calls it with no arguments whenever the Action
	/// runs. Any other value is read as an existing Action object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddTask(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.LoadingTask), typeof(IEnumerator), typeof(Action)))
		{
			Zalvolio.LoadingTask obj = (Zalvolio.LoadingTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LoadingTask");
			System.Collections.IEnumerator arg0 = (IEnumerator)LuaScriptMgr.GetLuaObject(L, 2);
			Action arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);
			
			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (Action)LuaScriptMgr.GetLuaObject(L, 3);
			}
			else
			{				
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = () =>
				{
					func.Call();				
				};
			}
			
			obj.AddTask(arg0, arg1);
			return 0;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.LoadingTask), typeof(Action), typeof(Action)))
		{
			Zalvolio.LoadingTask obj = (Zalvolio.LoadingTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LoadingTask");
			Action arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
			
			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (Action)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{				
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = () =>
				{
					func.Call();				
				};
			}
			
			Action arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);
			
			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (Action)LuaScriptMgr.GetLuaObject(L, 3);
			}
			else
			{				
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = () =>
				{
					func.Call();				
				};
			}
			
			obj.AddTask(arg0, arg1);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.LoadingTask.AddTask");
		}

		return 0;
	}
	
	/// <summary>
	/// Takes one callback after the receiver. Unlike AddTask, a value that is not a function is
	/// fetched through GetNetObject with the Action type rather than through GetLuaObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Run(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.LoadingTask obj = (Zalvolio.LoadingTask)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LoadingTask");
		Action arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
		
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Action)LuaScriptMgr.GetNetObject(L, 2, typeof(Action));
		}
		else
		{			
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = () =>
			{
				func.Call();
			};
		}
		
		obj.Run(arg0);
		return 0;
	}
}
