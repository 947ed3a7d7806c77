/// <summary>
/// Lua binding for SPSnake. Each static callback reads its arguments from the Lua stack, calls the
/// matching SPSnake member and returns the number of values it pushed back: 1 after a push, 0
/// otherwise.
/// </summary>
public class SPSnakeWrap
{
	/// <summary>
	/// An instance holds no state. Every other member is static, and the callbacks reach SPSnake
	/// objects only through the Lua stack handed to them.
	/// </summary>
	public SPSnakeWrap() {}

	/// <summary>
	/// This is the Type object pushed by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(SPSnake);
    
	/// <summary>
	/// The method builds two name tables and passes both to RegisterLib in one call. A callback
	/// defined below but absent from these tables is not registered by this method. The Lua string
	/// and the C# delegate in each entry are separate, so renaming one does not rename the other.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each entry binds a Lua name to a callback. The Lua name is what scripts call, which can
		// differ from the C# name, as "New" shows.
		LuaMethod[] methods = new LuaMethod[] {
             new LuaMethod("GetNodes", GetNodes),
            new LuaMethod("Reset", Reset),
            new LuaMethod("FreshSpeed", FreshSpeed),
            new LuaMethod("SetRank", SetRank),
            new LuaMethod("Die", Die),
            new LuaMethod("SetTargetDir", SetTargetDir),
            new LuaMethod("SetTargetPnt", SetTargetPnt),
            new LuaMethod("SetRush", SetRush),
            new LuaMethod("SetListener", SetListener),
            new LuaMethod("OnCollide", OnCollide),
            new LuaMethod("DeltaAngle", DeltaAngle),
            new LuaMethod("AngleTween", AngleTween),
            new LuaMethod("Step", Step),
            new LuaMethod("AddEnergy", AddEnergy),
            new LuaMethod("SetEnergy", SetEnergy),
            new LuaMethod("SetKillCount", SetKillCount),
            new LuaMethod("SetSkin", SetSkin),
            new LuaMethod("SetFoodSkin", SetFoodSkin),
            new LuaMethod("SetDanger", SetDanger),
            new LuaMethod("SetDangerWithMain", SetDangerWithMain),
            new LuaMethod("OnDrawGizmos", OnDrawGizmos),
            new LuaMethod("SetMoveDirForce", SetMoveDirForce),
            new LuaMethod("New", _CreateSPSnake),
            new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter with a setter. A null setter leaves the field read-only to
		// scripts, and assigning it from Lua does not reach SPSnake.
		LuaField[] fields = new LuaField[] {
            new LuaField("Attribute", get_Attribute, set_Attribute),
            new LuaField("timeAfterReborn", get_timeAfterReborn, set_timeAfterReborn),
            new LuaField("CullingOut", get_CullingOut, set_CullingOut),
            new LuaField("SnakeType", get_SnakeType, set_SnakeType),
            new LuaField("length", get_length, set_length),
            new LuaField("IsMain", get_IsMain, set_IsMain),
            new LuaField("isAI", get_isAI, set_isAI),
            new LuaField("ID", get_ID, null),
            new LuaField("Name", get_Name, null),
            new LuaField("Width", get_Width, set_Width),
            new LuaField("IsAcc", get_IsAcc, null),
            new LuaField("Energy", get_Energy, null),
            new LuaField("EatFoodDistance", get_EatFoodDistance, null),
            new LuaField("EnergyDec", get_EnergyDec, null),
            new LuaField("Rank", get_Rank, null),
            new LuaField("KillCount", get_KillCount, null),
            new LuaField("IsInvincible", get_IsInvincible, null),
            new LuaField("SkinId", get_SkinId, set_SkinId),
            new LuaField("SkinLv", get_SkinLv, set_SkinLv),
            new LuaField("ColorId", get_ColorId, set_ColorId),
            new LuaField("AccEffectId", get_AccEffectId, set_AccEffectId),
            new LuaField("WingId", get_WingId, set_WingId),
            new LuaField("NecklaceId", get_NecklaceId, set_NecklaceId),
            new LuaField("TrailId", get_TrailId, set_TrailId),
            new LuaField("FoodSkinId", get_FoodSkinId, set_FoodSkinId),
            new LuaField("HeadPos", get_HeadPos, null),
            new LuaField("TailPos", get_TailPos, null),
            new LuaField("Dead", get_Dead, set_Dead),
            new LuaField("MoveDir", get_MoveDir, null),
            new LuaField("BornTime", get_BornTime, set_BornTime),
            new LuaField("Danger", get_Danger, set_Danger),
            new LuaField("DangerTargetType", get_DangerTargetType, set_DangerTargetType),
            new LuaField("DangerPos", get_DangerPos, set_DangerPos),
            new LuaField("DangerWithMain", get_DangerWithMain, set_DangerWithMain),
            new LuaField("DangerWithMainPos", get_DangerWithMainPos, set_DangerWithMainPos),
		};

		// This registers both tables under the Lua name "SPSnake", with object as the base type.
		// Every name in the tables above must have its callback defined in this class.
		LuaScriptMgr.RegisterLib(L, "SPSnake", typeof(SPSnake), methods, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the static method as a callback invoked from native Lua through a
	/// function pointer, which Mono AOT builds require. Every callback here carries it.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int _CreateSPSnake(System.IntPtr L)
	{
		// lua_gettop gives the number of values the script passed. SPSnake.New() yields 0 and
		// builds a snake. SPSnake:New(), with the colon, passes the SPSnake table as a hidden
		// first argument, so the count becomes 1 and the call fails.
		int count = uLuaInterface.LuaDLL.lua_gettop(L);

		// Only the argument-less constructor is bound. Passing any argument to New raises a Lua
		// error.
		if (count == 0)
		{
			// The parameterless SPSnake constructor runs here, and nothing is read from the Lua
			// stack for it.
			SPSnake obj = new SPSnake();
			// PushObject places the new instance on the stack as the result of New.
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that one value, the snake just pushed, is the result of the
			// call.
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return normally, so the return 0 below
			// only satisfies the C# compiler.
			uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: SPSnake.New");
		}

		return 0;
	}

	/// <summary>
	/// GetClassType ignores the stack contents and pushes the System.Type held in the static
	/// classType field. Repeated calls therefore hand scripts the same cached Type object instead
	/// of evaluating typeof again.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// The arguments are not read; only the cached System.Type is pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every getter below expects the SPSnake instance at slot 1 and reads no other slot. Each
	/// getter serves one fixed member, so no key value on the stack is consulted to decide what to
	/// return.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_Attribute(System.IntPtr L)
	{
		// GetLuaObject yields the value at slot 1 as a plain object, which may be null. The cast
		// and the null test that follow decide whether the getter proceeds or raises an error.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A non-null object of another type at slot 1 throws InvalidCastException here, before the
		// null check runs.
		SPSnake obj = (SPSnake)o;

		// obj is null when slot 1 holds no SPSnake instance. A table at slot 1 means the lookup
		// hit a class table rather than an instance, so the message names an unknown member. Any
		// other value is reported as indexing nil. The same check opens every getter and setter
		// below.
		if (obj == null)
		{
			// lua_type inspects the raw Lua value at slot 1, independent of what GetLuaObject
			// returned. That type alone picks which of the two error texts is raised.
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name Attribute");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index Attribute on a nil value");
			}
		}

		// This is reached only with a non-null obj, because luaL_error above does not return
		// normally.
		LuaScriptMgr.PushObject(L, obj.Attribute);
		// PushObject is used for Attribute, an SPSnakeAttribute, while every other getter here
		// calls Push, whose overload follows the compile-time type of the member read. Either way
		// one value lands on the stack, so 1 is returned.
		return 1;
	}

	/// <summary>
	/// Reads timeAfterReborn from the snake at slot 1. set_timeAfterReborn is the writer registered
	/// for it, and it assigns a float narrowed from the Lua number.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_timeAfterReborn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name timeAfterReborn");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index timeAfterReborn on a nil value");
			}
		}

		// Widening a float to a Lua double is exact, so any rounding a script notices comes from
		// the float narrowing in the setter, not from this push.
		LuaScriptMgr.Push(L, obj.timeAfterReborn);
		return 1;
	}

	/// <summary>
	/// Returns the CullingOut flag of the snake at slot 1. Its setter takes the new flag from a
	/// boolean at slot 3.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_CullingOut(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name CullingOut");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index CullingOut on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.CullingOut);
		return 1;
	}

	/// <summary>
	/// Exposes SnakeType, which set_SnakeType fills by unboxing an SpSnakeType. The value goes back
	/// to Lua through the Push overload chosen for that type.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_SnakeType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SnakeType");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SnakeType on a nil value");
			}
		}

		// The cast to System.Enum makes the call bind at compile time to the Push overload taking
		// an enum. Without it, a different overload would be chosen.
		LuaScriptMgr.Push(L, obj.SnakeType);
		return 1;
	}

	/// <summary>
	/// The Lua name is lowercase length, and Lua keys are case-sensitive, so snake.Length from a
	/// script is a different key that Register does not bind. set_length writes this member as a
	/// float.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_length(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name length");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index length on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.length);
		return 1;
	}

	/// <summary>
	/// Reads IsMain. Scripts can also assign it through set_IsMain, which takes the boolean at slot
	/// 3.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_IsMain(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name IsMain");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index IsMain on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsMain);
		return 1;
	}

	/// <summary>
	/// The registered name starts with a lowercase i, so scripts must write isAI. IsAI would be an
	/// unregistered key and would not reach this getter.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_isAI(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name isAI");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index isAI on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isAI);
		return 1;
	}

	/// <summary>
	/// ID is registered with a null setter, so this getter is the only access scripts have to it
	/// through the field table.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_ID(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name ID");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ID);
		return 1;
	}

	/// <summary>
	/// Name is read-only from Lua, because Register pairs this getter with null. The string is
	/// pushed as one result.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_Name(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name Name");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Name);
		return 1;
	}

	/// <summary>
	/// Width can be read here and written through set_Width, which narrows the incoming Lua number
	/// to float before storing it.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_Width(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name Width");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index Width on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Width);
		return 1;
	}

	/// <summary>
	/// IsAcc has no setter in the field table, so scripts can read it here but cannot assign it
	/// through the binding.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_IsAcc(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name IsAcc");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index IsAcc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsAcc);
		return 1;
	}

	/// <summary>
	/// Energy is registered without a setter. The bound methods AddEnergy and SetEnergy take float
	/// arguments, but assigning snake.Energy directly from Lua does not reach SPSnake.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_Energy(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name Energy");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index Energy on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Energy);
		return 1;
	}

	/// <summary>
	/// EatFoodDistance is read-only from Lua. The getter reads the member once and pushes that
	/// value.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_EatFoodDistance(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name EatFoodDistance");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index EatFoodDistance on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.EatFoodDistance);
		return 1;
	}

	/// <summary>
	/// EnergyDec has no registered setter. Like the other read-only getters, it performs the same
	/// slot 1 check before reading.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_EnergyDec(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name EnergyDec");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index EnergyDec on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.EnergyDec);
		return 1;
	}

	/// <summary>
	/// Rank is read-only as a field. The separately bound SetRank method passes an int, truncated
	/// from the Lua number, to SPSnake.SetRank.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_Rank(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name Rank");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index Rank on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Rank);
		return 1;
	}

	/// <summary>
	/// KillCount has no field setter. SetKillCount is the bound method with the matching name, and
	/// it takes one int argument truncated toward zero.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_KillCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name KillCount");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index KillCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.KillCount);
		return 1;
	}

	/// <summary>
	/// IsInvincible is exposed for reading only. Register gives it no setter.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_IsInvincible(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name IsInvincible");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index IsInvincible on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsInvincible);
		return 1;
	}

	/// <summary>
	/// SkinId is one of seven int members with their own setters. Each setter truncates the Lua
	/// number, so a script that wrote 3.7 through set_SkinId has the value 3 assigned.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_SkinId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SkinId");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SkinId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.SkinId);
		return 1;
	}

	/// <summary>
	/// Reads SkinLv. Its setter truncates toward zero, so writing 4.999 assigns 4.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_SkinLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SkinLv");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SkinLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.SkinLv);
		return 1;
	}

	/// <summary>
	/// Reads ColorId. Its setter truncates toward zero, so writing -0.5 assigns 0.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_ColorId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name ColorId");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index ColorId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ColorId);
		return 1;
	}

	/// <summary>
	/// Reads AccEffectId. Through its setter, 7.0 and 7.9 both become 7.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_AccEffectId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name AccEffectId");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index AccEffectId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AccEffectId);
		return 1;
	}

	/// <summary>
	/// Reads WingId, whose setter uses the same int truncation as the other id setters.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_WingId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name WingId");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index WingId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.WingId);
		return 1;
	}

	/// <summary>
	/// Reads NecklaceId. Its setter narrows the Lua number to int in the same way as SkinId.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_NecklaceId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name NecklaceId");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index NecklaceId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.NecklaceId);
		return 1;
	}

	/// <summary>
	/// Reads TrailId. The write path through set_TrailId truncates toward zero.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_TrailId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name TrailId");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index TrailId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.TrailId);
		return 1;
	}

	/// <summary>
	/// Reads FoodSkinId. It can be written either by set_FoodSkinId or handed to the bound
	/// SetFoodSkin method, and both paths truncate the Lua number to int first.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_FoodSkinId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name FoodSkinId");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index FoodSkinId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.FoodSkinId);
		return 1;
	}

	/// <summary>
	/// HeadPos has no setter registered, so scripts can read it but cannot assign it through the
	/// binding.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_HeadPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name HeadPos");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index HeadPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.HeadPos);
		return 1;
	}

	/// <summary>
	/// TailPos is read-only from Lua, like HeadPos.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_TailPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name TailPos");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index TailPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.TailPos);
		return 1;
	}

	/// <summary>
	/// Reads Dead. It can be assigned through set_Dead, which takes a boolean from slot 3.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_Dead(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name Dead");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index Dead on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Dead);
		return 1;
	}

	/// <summary>
	/// MoveDir has no setter in the field table. SetMoveDirForce is a separately bound method that
	/// takes a Vector2 from slot 2.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_MoveDir(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name MoveDir");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index MoveDir on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MoveDir);
		return 1;
	}

	/// <summary>
	/// Reads BornTime. Its setter narrows to float, so a time written as 100000.004 is assigned as
	/// 100000.0, the nearest float.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_BornTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name BornTime");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index BornTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BornTime);
		return 1;
	}

	/// <summary>
	/// Reads the Danger flag. It can be assigned alone through set_Danger, or passed with other
	/// values through the SetDanger method.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_Danger(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name Danger");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index Danger on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Danger);
		return 1;
	}

	/// <summary>
	/// DangerTargetType shares the SpSnakeType enum with SnakeType. Its setter unboxes the value
	/// from slot 3.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_DangerTargetType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name DangerTargetType");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index DangerTargetType on a nil value");
			}
		}

		// As in get_SnakeType, the cast to System.Enum selects the enum overload of Push.
		LuaScriptMgr.Push(L, obj.DangerTargetType);
		return 1;
	}

	/// <summary>
	/// Reads DangerPos. set_DangerPos assigns it from a Vector2 at slot 3, and SetDanger's
	/// four-slot form also passes a Vector2 alongside the flag.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_DangerPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name DangerPos");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index DangerPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.DangerPos);
		return 1;
	}

	/// <summary>
	/// Reads DangerWithMain, which set_DangerWithMain assigns from a boolean at slot 3.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_DangerWithMain(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name DangerWithMain");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index DangerWithMain on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.DangerWithMain);
		return 1;
	}

	/// <summary>
	/// Reads DangerWithMainPos. set_DangerWithMainPos is its field setter, and SetDangerWithMain's
	/// three-slot form also passes a Vector2 alongside the flag.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_DangerWithMainPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name DangerWithMainPos");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index DangerWithMainPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.DangerWithMainPos);
		return 1;
	}

	/// <summary>
	/// Every setter runs the same slot 1 check as the getters, then reads slot 3. The setters
	/// differ only in how they convert that value.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_Attribute(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name Attribute");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index Attribute on a nil value");
			}
		}

		// Setters read the new value from slot 3 because Lua's __newindex passes (object, key,
		// value). Slot 2 holds the field name and is not read here.
		obj.Attribute = (SPSnakeAttribute)LuaScriptMgr.GetNetObject(L, 3, typeof(SPSnakeAttribute));
		// If GetNetObject hands back an object that is not an SPSnakeAttribute, the cast above
		// throws InvalidCastException before any assignment. Nothing is pushed, so 0 results are
		// returned.
		return 0;
	}

	/// <summary>
	/// GetNumber reads slot 3 as a double. A value beyond float range, such as 1e40, becomes float
	/// infinity after the narrowing cast.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_timeAfterReborn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name timeAfterReborn");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index timeAfterReborn on a nil value");
			}
		}

		// The value is narrowed from double to float, so 0.1 written here reads back as about
		// 0.10000000149.
		obj.timeAfterReborn = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigns CullingOut from the boolean read at slot 3. This callback touches no other member.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_CullingOut(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name CullingOut");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index CullingOut on a nil value");
			}
		}

		obj.CullingOut = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// SnakeType and DangerTargetType use the same SpSnakeType enum, and both setters read it with
	/// the same GetNetObject call.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_SnakeType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SnakeType");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SnakeType on a nil value");
			}
		}

		// The result is unboxed to SpSnakeType. It must be a boxed SpSnakeType or its underlying
		// integer type. Anything else throws InvalidCastException, and null throws
		// NullReferenceException.
		obj.SnakeType = (SpSnakeType)LuaScriptMgr.GetNetObject(L, 3, typeof(SpSnakeType));
		return 0;
	}

	/// <summary>
	/// length is one of four float-narrowed fields, with timeAfterReborn, Width and BornTime. For
	/// example, 123456.789 written here is assigned as 123456.7890625, the nearest float.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_length(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name length");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index length on a nil value");
			}
		}

		// The value is narrowed to float like timeAfterReborn, so fractions lose precision past
		// about seven significant digits.
		obj.length = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigns IsMain directly from the boolean at slot 3. This callback changes nothing else on
	/// the snake.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_IsMain(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name IsMain");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index IsMain on a nil value");
			}
		}

		obj.IsMain = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigns isAI from slot 3. The lowercase registered name must match what scripts write.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_isAI(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name isAI");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index isAI on a nil value");
			}
		}

		obj.isAI = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// For example, 0.3 written here is assigned as 0.300000011920929, the float closest to it.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_Width(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name Width");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index Width on a nil value");
			}
		}

		// Width is narrowed to float in the same way.
		obj.Width = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_SkinId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SkinId");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SkinId on a nil value");
			}
		}

		// The double is truncated toward zero: 3.7 becomes 3 and -1.5 becomes -1. A value outside
		// the int range gives an unspecified result.
		obj.SkinId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Truncation here follows set_SkinId, so 4.999 becomes 4 and -4.999 becomes -4.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_SkinLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SkinLv");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SkinLv on a nil value");
			}
		}

		obj.SkinLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Truncation toward zero means -0.5 assigns 0 rather than -1.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_ColorId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name ColorId");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index ColorId on a nil value");
			}
		}

		obj.ColorId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Both 7.0 and 7.9 assign 7 here.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_AccEffectId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name AccEffectId");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index AccEffectId on a nil value");
			}
		}

		obj.AccEffectId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// The double is truncated to int as in the other id setters.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_WingId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name WingId");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index WingId on a nil value");
			}
		}

		obj.WingId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Truncates the Lua number to int like the other id setters.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_NecklaceId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name NecklaceId");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index NecklaceId on a nil value");
			}
		}

		obj.NecklaceId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Truncates the Lua number to int like the other id setters.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_TrailId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name TrailId");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index TrailId on a nil value");
			}
		}

		obj.TrailId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// This assigns FoodSkinId directly and does not call the bound SetFoodSkin method.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_FoodSkinId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name FoodSkinId");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index FoodSkinId on a nil value");
			}
		}

		obj.FoodSkinId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_Dead(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name Dead");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index Dead on a nil value");
			}
		}

		// This assigns the Dead property directly and does not go through the Die method.
		obj.Dead = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_BornTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name BornTime");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index BornTime on a nil value");
			}
		}

		// BornTime is narrowed to float. Large time values lose fractional precision; for example,
		// at 100000 the float step is about 0.0078.
		obj.BornTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Only the flag changes here. SetDanger's four-slot form passes flag, position and type
	/// together.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_Danger(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name Danger");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index Danger on a nil value");
			}
		}

		obj.Danger = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_DangerTargetType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name DangerTargetType");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index DangerTargetType on a nil value");
			}
		}

		// The result is unboxed the same way as in set_SnakeType, with the same rules for wrong
		// types and null.
		obj.DangerTargetType = (SpSnakeType)LuaScriptMgr.GetNetObject(L, 3, typeof(SpSnakeType));
		return 0;
	}

	/// <summary>
	/// DangerPos can be set here independently of Danger and DangerTargetType.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_DangerPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name DangerPos");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index DangerPos on a nil value");
			}
		}

		// The position is read as a Vector2 from slot 3.
		obj.DangerPos = LuaScriptMgr.GetVector2(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigns DangerWithMain alone from the boolean at slot 3, without calling SetDangerWithMain.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_DangerWithMain(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name DangerWithMain");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index DangerWithMain on a nil value");
			}
		}

		obj.DangerWithMain = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets the position alone. The flag is left to set_DangerWithMain or SetDangerWithMain.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_DangerWithMainPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SPSnake obj = (SPSnake)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name DangerWithMainPos");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index DangerWithMainPos on a nil value");
			}
		}

		// The position is read as a Vector2 from slot 3.
		obj.DangerWithMainPos = LuaScriptMgr.GetVector2(L, 3);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetNodes(System.IntPtr L)
	{
		// Methods take the snake at slot 1 and their arguments from slot 2 on. The count includes
		// the snake, so 1 means no arguments. A Lua call with the colon syntax supplies the snake
		// at slot 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		// GetNodes returns a LinkedList<Vector2>. It is pushed whole as one object, so Lua
		// receives a single result rather than one value per node.
		System.Collections.Generic.LinkedList<UnityEngine.Vector2> o = obj.GetNodes();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		// Seven slots hold the snake plus the six arguments of SPSnake.Reset, read in the order
		// they are passed on.
		LuaScriptMgr.CheckArgsCount(L, 7);
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		// A Lua number arrives as a double, so an ID above 2^53 is already rounded before this
		// cast. For example, 9007199254740993 reaches here as 9007199254740992. A negative or
		// out-of-range value gives an unspecified ulong in an unchecked context.
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		// For example, snake:Reset(id, name, v, 1.5, ctrl, true) fills slots 2 to 7 in that order,
		// matching the reads here.
		UnityEngine.Vector2 arg2 = LuaScriptMgr.GetVector2(L, 4);
		float arg3 = (float)LuaScriptMgr.GetNumber(L, 5);
		// The interface cast throws InvalidCastException if slot 6 yields an object that does not
		// implement ISnakeInputController. A null result passes the cast unchanged.
		ISnakeInputController arg4 = (ISnakeInputController)LuaScriptMgr.GetNetObject(L, 6, typeof(ISnakeInputController));
		bool arg5 = LuaScriptMgr.GetBoolean(L, 7);
		// All six values are read before Reset is called. A read that throws stops the callback
		// before SPSnake.Reset runs.
		obj.Reset(arg0, arg1, arg2, arg3, arg4, arg5);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int FreshSpeed(System.IntPtr L)
	{
		// Two slots are expected: the snake and one PbProtocol.HardLevelConf.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		// A non-null object of another type at slot 2 makes this cast throw InvalidCastException.
		// A null result passes the cast and reaches FreshSpeed as null.
		PbProtocol.HardLevelConf arg0 = (PbProtocol.HardLevelConf)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.HardLevelConf));
		obj.FreshSpeed(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int SetRank(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		// The rank is truncated toward zero, so 2.9 becomes 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetRank(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int Die(System.IntPtr L)
	{
		// Die needs three slots: the snake, an ISPSnake and a boolean.
		LuaScriptMgr.CheckArgsCount(L, 3);
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		// The interface cast follows C# rules: null passes through, and a non-null object not
		// implementing ISPSnake throws InvalidCastException.
		ISPSnake arg0 = (ISPSnake)LuaScriptMgr.GetNetObject(L, 2, typeof(ISPSnake));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.Die(arg0, arg1);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int SetTargetDir(System.IntPtr L)
	{
		// SetTargetDir and SetTargetPnt use the same slot layout and differ only in the SPSnake
		// method they call.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		// The direction is read as a Vector2 from slot 2.
		UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 2);
		obj.SetTargetDir(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int SetTargetPnt(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		// The point is read as a Vector2 from slot 2.
		UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 2);
		obj.SetTargetPnt(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int SetRush(System.IntPtr L)
	{
		// Reads one boolean from slot 2 and forwards it to SPSnake.SetRush. Nothing is pushed
		// back.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetRush(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int SetListener(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		// The listener cast follows the same interface-cast rules as the ISPSnake argument of Die.
		ISPSnakeListener arg0 = (ISPSnakeListener)LuaScriptMgr.GetNetObject(L, 2, typeof(ISPSnakeListener));
		obj.SetListener(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int OnCollide(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		// The other snake is read with GetNetObject rather than GetNetObjectSelf because it is an
		// argument, not the receiver. A script may pass the same snake at both slots.
		SPSnake arg0 = (SPSnake)LuaScriptMgr.GetNetObject(L, 2, typeof(SPSnake));
		obj.OnCollide(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int DeltaAngle(System.IntPtr L)
	{
		// Only the snake is expected, so the count is 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		// The float result is the only value pushed.
		float o = obj.DeltaAngle();
		// The float result is pushed as the single value returned to the script.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int AngleTween(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		// The first Vector2 comes from slot 2 and the second from slot 3.
		UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 2);
		UnityEngine.Vector2 arg1 = LuaScriptMgr.GetVector2(L, 3);
		// The two Vector2 values are read from slots 2 and 3 and passed on in that order. The
		// single float result is pushed, hence return 1.
		float o = obj.AngleTween(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int Step(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		// The time argument is narrowed to float before it reaches SPSnake.Step.
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		// Step pushes nothing, so the script receives no return value.
		obj.Step(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int AddEnergy(System.IntPtr L)
	{
		// Two slots are expected: the snake and the amount. For example, AddEnergy(0.1) passes
		// 0.100000001490116 as a float.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		// The amount is narrowed to float before it is added.
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.AddEnergy(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int SetEnergy(System.IntPtr L)
	{
		// Two slots are expected: the snake and the new energy value.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		// The energy is narrowed to float before it is stored.
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.SetEnergy(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int SetKillCount(System.IntPtr L)
	{
		// Two slots are expected: the snake and the kill count.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		// The kill count is truncated toward zero like the rank.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetKillCount(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int SetSkin(System.IntPtr L)
	{
		// Eight slots hold the snake plus seven ints, passed to SPSnake.SetSkin by position. Each
		// int is truncated toward zero like the other int arguments.
		LuaScriptMgr.CheckArgsCount(L, 8);
		// Slots 2 to 8 are read in order into arg0 to arg6. All seven share the int type, so
		// swapping two reads would hand SetSkin values in the wrong positions without any error.
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
		int arg5 = (int)LuaScriptMgr.GetNumber(L, 7);
		int arg6 = (int)LuaScriptMgr.GetNumber(L, 8);
		obj.SetSkin(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int SetFoodSkin(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Two slots are expected: the snake and one id.
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		// The food skin id is truncated toward zero.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetFoodSkin(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int SetDanger(System.IntPtr L)
	{
		// The overload is picked by stack size alone, with the snake counted. 2 calls
		// SetDanger(flag) and 4 calls SetDanger(flag, position, type). Any other count, 3
		// included, raises a Lua error. Slot types are not checked before the branch is chosen.
		int count = uLuaInterface.LuaDLL.lua_gettop(L);

		// For example, snake:SetDanger(true) arrives with two slots, the snake and the flag, and
		// takes this branch.
		if (count == 2)
		{
			SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.SetDanger(arg0);
			return 0;
		}
		else if (count == 4)
		{
			// The snake and the flag are read exactly as in the two-slot branch. Slots 3 and 4
			// then supply the position and the type.
			SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			UnityEngine.Vector2 arg1 = LuaScriptMgr.GetVector2(L, 3);
			// The unboxing rules of set_SnakeType apply to this third argument too.
			SpSnakeType arg2 = (SpSnakeType)LuaScriptMgr.GetNetObject(L, 4, typeof(SpSnakeType));
			obj.SetDanger(arg0, arg1, arg2);
			return 0;
		}
		else
		{
			uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: SPSnake.SetDanger");
		}

		// This is reached only after luaL_error, which does not return normally.
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int SetDangerWithMain(System.IntPtr L)
	{
		// This uses the same count-based dispatch as SetDanger. 2 slots pick
		// SetDangerWithMain(flag) and 3 pick the form with a Vector2 position. Any other count
		// raises a Lua error.
		int count = uLuaInterface.LuaDLL.lua_gettop(L);

		// For example, snake:SetDangerWithMain(true) takes this two-slot branch.
		if (count == 2)
		{
			SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.SetDangerWithMain(arg0);
			return 0;
		}
		else if (count == 3)
		{
			// snake:SetDangerWithMain(true, pos) fills three slots and reaches this branch.
			SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			UnityEngine.Vector2 arg1 = LuaScriptMgr.GetVector2(L, 3);
			obj.SetDangerWithMain(arg0, arg1);
			return 0;
		}
		else
		{
			uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: SPSnake.SetDangerWithMain");
		}

		// This is reached only after luaL_error, which does not return normally.
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int OnDrawGizmos(System.IntPtr L)
	{
		// Only the snake is expected. The call is forwarded with no arguments, and nothing is
		// pushed back.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		obj.OnDrawGizmos();
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int SetMoveDirForce(System.IntPtr L)
	{
		// Two slots are expected: the snake and the Vector2 direction.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SPSnake obj = (SPSnake)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnake");
		// The direction is read as a Vector2 from slot 2.
		UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 2);
		obj.SetMoveDirForce(arg0);
		return 0;
	}
}
