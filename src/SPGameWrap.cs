/*
 * Exposes SPGame to Lua scripts. Register builds a table of method callbacks and a table of
 * property getter/setter pairs, and hands both to LuaScriptMgr.RegisterLib under the name SPGame.
 * Each callback follows the Lua C function convention: it reads its arguments from the stack L and
 * returns how many results it pushed. Instance getters find the SPGame in stack slot 1. Setters
 * take the new value from slot 3 and leave slot 2 unread. Method wrappers check the argument
 * count, fetch self, then forward to the C# method; Mode and TheGame are static on SPGame and need
 * no instance.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class SPGameWrap
{
	/// <summary>
	/// Type handed back to Lua by GetClassType, computed once by the static initializer rather than
	/// on every call.
	/// </summary>
	private static Type classType = typeof(SPGame);

	/// <summary>
	/// Must run against a live Lua state before scripts use SPGame. The string names here are what
	/// scripts call, so renaming one changes the Lua API, while the C# callback names can change
	/// freely.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table pairing each Lua-visible name with its static callback. New maps to a
		// callback that only raises an error, so SPGame instances cannot be created from Lua.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitMode", InitMode),
			new LuaMethod("Init", Init),
			new LuaMethod("Step", Step),
			new LuaMethod("Reset", Reset),
			new LuaMethod("Clear", Clear),
			new LuaMethod("ShutDown", ShutDown),
			new LuaMethod("OnDrawGizmos", OnDrawGizmos),
			new LuaMethod("New", _CreateSPGame),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Property table; each entry names a getter and a setter callback. TheGame is given a null
		// setter, so only reading it from Lua has a callback.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Mode", get_Mode, set_Mode),
			new LuaField("SnakeMgr", get_SnakeMgr, set_SnakeMgr),
			new LuaField("FoodMgr", get_FoodMgr, set_FoodMgr),
			new LuaField("World", get_World, set_World),
			new LuaField("ViewRoot", get_ViewRoot, set_ViewRoot),
			new LuaField("KillFeedbackMgr", get_KillFeedbackMgr, set_KillFeedbackMgr),
			new LuaField("Data", get_Data, set_Data),
			new LuaField("Staticstic", get_Staticstic, set_Staticstic),
			new LuaField("Culling", get_Culling, set_Culling),
			new LuaField("SkillMgr", get_SkillMgr, set_SkillMgr),
			new LuaField("EffectMgr", get_EffectMgr, set_EffectMgr),
			new LuaField("TheGame", get_TheGame, null),
		};

		LuaScriptMgr.RegisterLib(L, "SPGame", typeof(SPGame), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Bound to the Lua name New: it raises a Lua error with a fixed message instead of
	/// constructing anything and reports no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSPGame(IntPtr L)
	{
		LuaDLL.luaL_error(L, "SPGame class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// One result: the cached Type object.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Mode is static on SPGame, so this getter ignores whatever object is in slot 1 and performs
	/// no instance check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mode(IntPtr L)
	{
		LuaScriptMgr.Push(L, SPGame.Mode);
		return 1;
	}

	/// <summary>
	/// Instance getter pattern repeated by every getter below except get_TheGame. Slot 1 holds the
	/// indexed object, the named property is read from it and pushed, and 1 is returned as the
	/// result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SnakeMgr(IntPtr L)
	{
		// GetLuaObject maps the Lua value in slot 1 back to a C# object. The cast throws
		// InvalidCastException if that object is some other type, while null passes through to the
		// check below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		// With no SPGame found, the message depends on what slot 1 held: a table yields "unknown
		// member name SnakeMgr", and any other Lua type, such as nil, yields "attempt to index
		// SnakeMgr on a nil value".
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SnakeMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SnakeMgr on a nil value");
			}
		}

		// PushObject sends the manager as an object reference; get_ViewRoot uses Push instead for
		// its Transform.
		LuaScriptMgr.PushObject(L, obj.SnakeMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FoodMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FoodMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FoodMgr on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.FoodMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_World(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name World");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index World on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.World);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ViewRoot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ViewRoot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ViewRoot on a nil value");
			}
		}

		// Push rather than PushObject is used for the Transform-typed ViewRoot; set_ViewRoot
		// likewise reads it with GetUnityObject.
		LuaScriptMgr.Push(L, obj.ViewRoot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KillFeedbackMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name KillFeedbackMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index KillFeedbackMgr on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.KillFeedbackMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Data(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Data");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Data on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.Data);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Staticstic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Staticstic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Staticstic on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.Staticstic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Culling(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Culling");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Culling on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.Culling);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillMgr on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.SkillMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EffectMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EffectMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EffectMgr on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.EffectMgr);
		return 1;
	}

	/// <summary>
	/// Static read-only accessor: no setter was registered, so only reads from Lua reach C#. Slot 1
	/// is not inspected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TheGame(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, SPGame.TheGame);
		return 1;
	}

	/// <summary>
	/// Static setter: the new SpMode is taken from slot 3 and converted by GetNetObject to the enum
	/// type; the object in slot 1 is neither checked nor used. Returns 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Mode(IntPtr L)
	{
		SPGame.Mode = (SPGame.SpMode)LuaScriptMgr.GetNetObject(L, 3, typeof(SPGame.SpMode));
		return 0;
	}

	/// <summary>
	/// Instance setter pattern repeated by the setters below. It uses the same slot 1 lookup and
	/// the same two error messages as the matching getter, then converts the value in slot 3 to the
	/// property's type, assigns it, and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SnakeMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SnakeMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SnakeMgr on a nil value");
			}
		}

		// Slot 3 holds the assigned value, converted by GetNetObject for type SPSnakeMgr; the cast
		// fixes the stored type.
		obj.SnakeMgr = (SPSnakeMgr)LuaScriptMgr.GetNetObject(L, 3, typeof(SPSnakeMgr));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FoodMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FoodMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FoodMgr on a nil value");
			}
		}

		obj.FoodMgr = (SpFoodMgr)LuaScriptMgr.GetNetObject(L, 3, typeof(SpFoodMgr));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_World(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name World");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index World on a nil value");
			}
		}

		obj.World = (SpWorld)LuaScriptMgr.GetNetObject(L, 3, typeof(SpWorld));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ViewRoot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ViewRoot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ViewRoot on a nil value");
			}
		}

		// The Transform value is fetched with GetUnityObject; every other instance setter uses
		// GetNetObject.
		obj.ViewRoot = (Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(Transform));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KillFeedbackMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name KillFeedbackMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index KillFeedbackMgr on a nil value");
			}
		}

		obj.KillFeedbackMgr = (SpKillFeedbackMgr)LuaScriptMgr.GetNetObject(L, 3, typeof(SpKillFeedbackMgr));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Data(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Data");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Data on a nil value");
			}
		}

		obj.Data = (SpGameData)LuaScriptMgr.GetNetObject(L, 3, typeof(SpGameData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Staticstic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Staticstic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Staticstic on a nil value");
			}
		}

		obj.Staticstic = (SpStaticstic)LuaScriptMgr.GetNetObject(L, 3, typeof(SpStaticstic));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Culling(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Culling");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Culling on a nil value");
			}
		}

		obj.Culling = (SPCullingManager)LuaScriptMgr.GetNetObject(L, 3, typeof(SPCullingManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkillMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillMgr on a nil value");
			}
		}

		obj.SkillMgr = (SpSkillManager)LuaScriptMgr.GetNetObject(L, 3, typeof(SpSkillManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EffectMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPGame obj = (SPGame)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EffectMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EffectMgr on a nil value");
			}
		}

		obj.EffectMgr = (SpEffectManager)LuaScriptMgr.GetNetObject(L, 3, typeof(SpEffectManager));
		return 0;
	}

	/// <summary>
	/// Static method wrapper, so there is no self. Exactly one argument, the SpMode, sits in slot
	/// 1; for example, SPGame.InitMode(SPGame.SpMode.PVP) passes the enum value only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitMode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SPGame.SpMode arg0 = (SPGame.SpMode)LuaScriptMgr.GetNetObject(L, 1, typeof(SPGame.SpMode));
		SPGame.InitMode(arg0);
		return 0;
	}

	/// <summary>
	/// Instance wrappers from here on expect self in slot 1, as a Lua colon call such as
	/// game:Init() supplies it. GetNetObjectSelf receives the type name SPGame when fetching it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// The count of 1 includes self, so Init takes no further arguments from Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SPGame obj = (SPGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPGame");
		obj.Init();
		return 0;
	}

	/// <summary>
	/// Two stack values are required: self and a number. For game:Step(0.02), slot 1 is the game
	/// and slot 2 holds 0.02.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Step(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SPGame obj = (SPGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPGame");
		// The cast narrows the Lua number to float before it reaches SPGame.Step.
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.Step(arg0);
		return 0;
	}

	/// <summary>
	/// Self-only wrapper, shaped like Init: one argument, forwards to SPGame.Reset, returns no
	/// results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SPGame obj = (SPGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPGame");
		obj.Reset();
		return 0;
	}

	/// <summary>
	/// Self-only wrapper forwarding to SPGame.Clear; a call with extra arguments fails the count
	/// check of 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SPGame obj = (SPGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPGame");
		obj.Clear();
		return 0;
	}

	/// <summary>
	/// Self-only wrapper forwarding to SPGame.ShutDown; nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShutDown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SPGame obj = (SPGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPGame");
		obj.ShutDown();
		return 0;
	}

	/// <summary>
	/// Lets a script invoke SPGame.OnDrawGizmos directly on an instance, with self as the only
	/// argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDrawGizmos(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SPGame obj = (SPGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPGame");
		obj.OnDrawGizmos();
		return 0;
	}
}
