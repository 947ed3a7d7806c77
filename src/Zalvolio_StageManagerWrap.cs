/*
 * Lets Lua scripts create and drive a Zalvolio.StageManager. Register pairs each Lua-visible name
 * with a static callback and passes the table to RegisterLib. At call time, a callback checks the
 * stack, unwraps self at index 1, converts the later slots to C# values and forwards them to the
 * manager method of the same name, pushing back any result. New builds a manager only when called
 * with no arguments. SwitchToStage picks one of two overloads by testing stack types, and
 * ForceSwitchToStage gathers every value after its two strings into an object array.
 */
using System;
using uLuaInterface;

/// <summary>
/// Lua binding for Zalvolio.StageManager. Each callback reads its arguments from the Lua stack,
/// where index 1 is the instance (self), and returns how many values it pushed back.
/// </summary>
public class Zalvolio_StageManagerWrap
{
	public Zalvolio_StageManagerWrap() {}

	/// <summary>
	/// Cached once for the whole process and pushed by GetClassType. A Type value is what the first
	/// SwitchToStage overload expects at stack index 2.
	/// </summary>
	private static System.Type classType = typeof(Zalvolio.StageManager);

	public static void Register(System.IntPtr L)
	{
		// These names are the keys Lua indexes, so renaming an entry changes the script-side API
		// without touching StageManager. "New" maps to the constructor callback, not to a manager
		// method.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("Tick", Tick),
			new LuaMethod("LateTick", LateTick),
			new LuaMethod("GetCurrentStage", GetCurrentStage),
			new LuaMethod("IsExist", IsExist),
			new LuaMethod("ForceSwitchToStage", ForceSwitchToStage),
			new LuaMethod("SwitchToStage", SwitchToStage),
			new LuaMethod("SwitchBack", SwitchBack),
			new LuaMethod("New", _CreateZalvolio_StageManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		// Registers the methods under the global name "Zalvolio.StageManager". The empty field list
		// means Lua can reach no properties of the manager, only its methods.
		LuaScriptMgr.RegisterLib(L, "Zalvolio.StageManager", typeof(Zalvolio.StageManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_StageManager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New is called on the class table, not on an instance, so a valid call leaves the stack
		// empty. Calling StageManager.New(x) gives a count of 1 and reaches the error below.
		if (count == 0)
		{
			Zalvolio.StageManager obj = new Zalvolio.StageManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// luaL_error raises a Lua error and does not return normally, so the return after it only
		// satisfies the C# compiler.
		LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.StageManager.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly one value, self, is allowed, and the bool from Init goes back to Lua as a
		// boolean.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StageManager obj = (Zalvolio.StageManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StageManager");
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StageManager obj = (Zalvolio.StageManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StageManager");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StageManager obj = (Zalvolio.StageManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StageManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Tick(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StageManager obj = (Zalvolio.StageManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StageManager");
		// Lua numbers arrive as double and are narrowed to float here, so Tick and LateTick
		// receive a single-precision value.
		System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.Tick(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LateTick(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StageManager obj = (Zalvolio.StageManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StageManager");
		System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.LateTick(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentStage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StageManager obj = (Zalvolio.StageManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StageManager");
		Zalvolio.IStage o = obj.GetCurrentStage();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsExist(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StageManager obj = (Zalvolio.StageManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StageManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool o = obj.IsExist(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForceSwitchToStage(IntPtr L)
	{
		// There is no argument count check here; count only sizes the trailing array. A call with
		// self, two strings, 1 and true has a count of 5 and passes 2 objects, while a call with
		// only self and two strings asks for 0.
		int count = LuaDLL.lua_gettop(L);
		Zalvolio.StageManager obj = (Zalvolio.StageManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StageManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		object[] arg2 = LuaScriptMgr.GetParamsObject(L, 4, count - 3);
		obj.ForceSwitchToStage(arg0,arg1,arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SwitchToStage(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The Type-based overload is tested before the string-based one. Each test also requires
		// every value from its params start index (5 or 4) onward to be an object, and a call that
		// matches neither reaches the error below.
		if (LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.StageManager), typeof(System.Type), typeof(string), typeof(bool)) && LuaScriptMgr.CheckParamsType(L, typeof(object), 5, count - 4))
		{
			Zalvolio.StageManager obj = (Zalvolio.StageManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StageManager");
			System.Type arg0 = LuaScriptMgr.GetTypeObject(L, 2);
			string arg1 = LuaScriptMgr.GetString(L, 3);
			// lua_toboolean follows Lua truthiness: nil and false give false, and any other value,
			// including 0, gives true.
			bool arg2 = LuaDLL.lua_toboolean(L, 4);
			object[] arg3 = LuaScriptMgr.GetParamsObject(L, 5, count - 4);
			obj.SwitchToStage(arg0,arg1,arg2,arg3);
			return 0;
		}
		else if (LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.StageManager), typeof(string), typeof(string)) && LuaScriptMgr.CheckParamsType(L, typeof(object), 4, count - 3))
		{
			Zalvolio.StageManager obj = (Zalvolio.StageManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StageManager");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			string arg1 = LuaScriptMgr.GetString(L, 3);
			object[] arg2 = LuaScriptMgr.GetParamsObject(L, 4, count - 3);
			obj.SwitchToStage(arg0,arg1,arg2);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.StageManager.SwitchToStage");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SwitchBack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StageManager obj = (Zalvolio.StageManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StageManager");
		obj.SwitchBack();
		return 0;
	}
}
