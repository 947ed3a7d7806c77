/*
 * Exposes the PbProtocol.SkillEffect class to Lua scripts through uLuaInterface. Register
 * publishes a zero-argument constructor, a type query and a getter/setter callback pair for each
 * field, all under the Lua name "PbProtocol.SkillEffect". Lua calls each callback with its state
 * pointer. The callback reads the target object from stack slot 1, works on it, and returns how
 * many values it pushed back to Lua. Getters push the current field value. Setters read the new
 * value from slot 3, convert it, and store it on the object. Register must run on a state before
 * scripts there can use the name.
 */
using System;
using uLuaInterface;

public class PbProtocol_SkillEffectWrap
{
	/// <summary>
	/// Builds the method and field tables for this type and hands them to LuaScriptMgr.RegisterLib.
	/// Lua then sees New and GetClassType as functions, and each listed field name maps to the
	/// getter and setter paired with it here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua calls these by name on the registered table. New maps to the constructor callback
		// below, so Lua code creates instances with PbProtocol.SkillEffect.New().
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", _CreatePbProtocol_SkillEffect),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible name with a getter and an optional setter. ModeArray,
		// AddValueNum and AddRateNum pass null as the setter, so Lua can read these three but gets
		// no setter callback to replace them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("Type", get_Type, set_Type),
			new LuaField("ModeCount", get_ModeCount, set_ModeCount),
			new LuaField("ModeArray", get_ModeArray, null),
			new LuaField("AddValue", get_AddValue, set_AddValue),
			new LuaField("AddRate", get_AddRate, set_AddRate),
			new LuaField("SkillDesc", get_SkillDesc, set_SkillDesc),
			new LuaField("StrAddValue", get_StrAddValue, set_StrAddValue),
			new LuaField("StrAddRate", get_StrAddRate, set_StrAddRate),
			new LuaField("MinVersion", get_MinVersion, set_MinVersion),
			new LuaField("MaxVersion", get_MaxVersion, set_MaxVersion),
			new LuaField("AddValueCount", get_AddValueCount, set_AddValueCount),
			new LuaField("AddValueNum", get_AddValueNum, null),
			new LuaField("AddRateCount", get_AddRateCount, set_AddRateCount),
			new LuaField("AddRateNum", get_AddRateNum, null),
			new LuaField("SkillIcon", get_SkillIcon, set_SkillIcon),
		};

		// Registers the tables under the dotted name "PbProtocol.SkillEffect" and gives
		// System.Object as the base type passed to the registry.
		LuaScriptMgr.RegisterLib(L, "PbProtocol.SkillEffect", typeof(PbProtocol.SkillEffect), methods, fields, typeof(System.Object));
	}

	/// <summary>
	/// Cached Type object returned by GetClassType, so that callback does not evaluate typeof on
	/// every call.
	/// </summary>
	static Type classType = typeof(PbProtocol.SkillEffect);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePbProtocol_SkillEffect(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless constructor is bound. For example, calling New(5) makes count 1
		// and falls into the error branch.
		if (count == 0)
		{
			PbProtocol.SkillEffect obj = new PbProtocol.SkillEffect();
			// PushObject places the new instance on the Lua stack, and the return value 1 tells
			// Lua that one result is waiting there.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying this message. The return statement after it
			// exists because C# requires every path to return a value.
			LuaDLL.luaL_error(L, "invalid arguments to method: PbProtocol.SkillEffect.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		// Stack slot 1 holds the value the field was read from, that is, the left side of obj.Id
		// in Lua.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		// A null here means slot 1 did not resolve to a wrapped object. The branch below picks
		// which error message to report.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 means a real object was indexed with a name it lacks.
			// Any other type, typically nil, gets the "on a nil value" message, matching the
			// wording of Lua's own indexing errors.
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// Push picks the overload for the field's type, and returning 1 tells Lua the value on top
		// of the stack is the result.
		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}

		// Same receiver check as get_Id, with "Type" in the messages. The pushed value is read
		// from the object on every call, not cached.
		LuaScriptMgr.Push(L, obj.Type);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ModeCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ModeCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ModeCount on a nil value");
			}
		}

		// Pushes ModeCount. Nothing in this wrapper ties it to the length of ModeArray, and each
		// field is read and written independently.
		LuaScriptMgr.Push(L, obj.ModeCount);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ModeArray(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ModeArray");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ModeArray on a nil value");
			}
		}

		// ModeArray is pushed with PushObject, the same call used for the new instance in the
		// constructor, rather than the Push used for the scalar fields.
		LuaScriptMgr.PushObject(L, obj.ModeArray);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AddValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AddValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AddValue on a nil value");
			}
		}

		// Pushes AddValue with the same Push call used for the other numeric fields.
		LuaScriptMgr.Push(L, obj.AddValue);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AddRate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AddRate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AddRate on a nil value");
			}
		}

		// Pushes AddRate. Its setter further down converts the Lua number to int before storing
		// it.
		LuaScriptMgr.Push(L, obj.AddRate);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillDesc on a nil value");
			}
		}

		// Pushes the SkillDesc string. Its setter reads it back with GetString from slot 3.
		LuaScriptMgr.Push(L, obj.SkillDesc);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StrAddValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StrAddValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StrAddValue on a nil value");
			}
		}

		// Pushes StrAddValue, one of the string fields next to the numeric AddValue.
		LuaScriptMgr.Push(L, obj.StrAddValue);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StrAddRate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StrAddRate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StrAddRate on a nil value");
			}
		}

		// Pushes StrAddRate, one of the string fields next to the numeric AddRate.
		LuaScriptMgr.Push(L, obj.StrAddRate);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MinVersion(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MinVersion");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MinVersion on a nil value");
			}
		}

		// MinVersion is pushed as a string, and its setter likewise uses GetString instead of
		// GetNumber.
		LuaScriptMgr.Push(L, obj.MinVersion);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxVersion(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxVersion");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxVersion on a nil value");
			}
		}

		// MaxVersion is handled the same way as MinVersion: it is pushed as a string and set with
		// GetString.
		LuaScriptMgr.Push(L, obj.MaxVersion);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AddValueCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AddValueCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AddValueCount on a nil value");
			}
		}

		// Pushes AddValueCount. As with ModeCount, this wrapper keeps no link between it and
		// AddValueNum.
		LuaScriptMgr.Push(L, obj.AddValueCount);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AddValueNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AddValueNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AddValueNum on a nil value");
			}
		}

		// AddValueNum goes through PushObject, like ModeArray. Because Register gave it no setter,
		// Lua cannot assign it.
		LuaScriptMgr.PushObject(L, obj.AddValueNum);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AddRateCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AddRateCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AddRateCount on a nil value");
			}
		}

		// Pushes AddRateCount, which is writable from Lua through set_AddRateCount.
		LuaScriptMgr.Push(L, obj.AddRateCount);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AddRateNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AddRateNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AddRateNum on a nil value");
			}
		}

		// AddRateNum goes through PushObject and has no setter, the third of the three read-only
		// fields.
		LuaScriptMgr.PushObject(L, obj.AddRateNum);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillIcon on a nil value");
			}
		}

		// Pushes SkillIcon, the last getter. Its setter converts the value to int.
		LuaScriptMgr.Push(L, obj.SkillIcon);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// The new value sits in stack slot 3, and slot 2 is not read. The (int) cast drops any
		// fraction toward zero, so assigning 3.9 from Lua stores 3, and -2.7 stores -2.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}

		// Type is stored through the same (int) conversion as Id, so fractional Lua numbers are
		// truncated.
		obj.Type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ModeCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ModeCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ModeCount on a nil value");
			}
		}

		// ModeCount is assigned on its own, and the wrapper does not resize or touch ModeArray.
		obj.ModeCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AddValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AddValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AddValue on a nil value");
			}
		}

		// AddValue is set from a Lua number truncated to int. The separate StrAddValue string is
		// not touched.
		obj.AddValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AddRate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AddRate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AddRate on a nil value");
			}
		}

		// AddRate is set from a Lua number truncated to int. For example, a rate of 0.5 assigned
		// from Lua is stored as 0.
		obj.AddRate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkillDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillDesc on a nil value");
			}
		}

		// String setters read slot 3 with GetString instead of GetNumber, and no numeric
		// conversion applies.
		obj.SkillDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StrAddValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StrAddValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StrAddValue on a nil value");
			}
		}

		// Stores the string from slot 3 into StrAddValue. The numeric AddValue is not changed.
		obj.StrAddValue = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StrAddRate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StrAddRate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StrAddRate on a nil value");
			}
		}

		// Stores the string from slot 3 into StrAddRate. The numeric AddRate is not changed.
		obj.StrAddRate = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MinVersion(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MinVersion");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MinVersion on a nil value");
			}
		}

		// MinVersion is set as a string. The wrapper does not compare it with MaxVersion.
		obj.MinVersion = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxVersion(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxVersion");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxVersion on a nil value");
			}
		}

		// MaxVersion is set as a string with no check against MinVersion.
		obj.MaxVersion = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AddValueCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AddValueCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AddValueCount on a nil value");
			}
		}

		// AddValueCount is written through the (int) cast. AddValueNum itself cannot be assigned
		// from Lua.
		obj.AddValueCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AddRateCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AddRateCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AddRateCount on a nil value");
			}
		}

		// AddRateCount is written through the (int) cast. AddRateNum itself cannot be assigned
		// from Lua.
		obj.AddRateCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkillIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.SkillEffect obj = (PbProtocol.SkillEffect)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillIcon on a nil value");
			}
		}

		// SkillIcon is stored as an int, so a fractional Lua value loses its fraction here.
		// Returning 0 tells Lua the assignment produced no values.
		obj.SkillIcon = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
