/*
 * Binds OblaRex.ActiveItem to Lua by handing a name, two functions and a table of per-field getter
 * and setter callbacks to LuaScriptMgr.RegisterLib. Every callback takes its target object from
 * stack slot 1. If that slot holds no ActiveItem, the callback raises a Lua error through
 * luaL_error; otherwise it reads or writes one field. Getters push a single result, while setters
 * take the new value from slot 3 and push nothing. The only shared state is the static classType.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using uLuaInterface;

/// <summary>
/// Lua binding for OblaRex.ActiveItem. It provides a zero-argument constructor, the class type, and a
/// getter/setter pair for each of the thirteen fields.
/// </summary>
public class OblaRex_ActiveItemWrap
{
	/// <summary>
	/// The instance constructor does nothing; every callback is static and works only through the
	/// Lua state pointer passed to it.
	/// </summary>
	public OblaRex_ActiveItemWrap()
	{
	}
	/// <summary>
	/// Read once when the wrapper type is initialized and returned unchanged by every GetClassType
	/// call.
	/// </summary>
	static Type classType = typeof(OblaRex.ActiveItem);
	/// <summary>
	/// Must run on a Lua state before any script there indexes OblaRex.ActiveItem. The strings in
	/// regs and fields are the names scripts use, so renaming one leaves scripts that still use the
	/// old name without that member.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// New builds an object only when called with no arguments; GetClassType ignores whatever
		// arguments it gets and always pushes classType.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New",             _CreateOblaRex_ActiveItem),
			new LuaMethod("GetClassType",            GetClassType),
		};
		// Each entry ties one script-visible name to its getter and setter callback, so adding a
		// field to ActiveItem means writing a pair of callbacks and adding one entry here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id",             get_id,            set_id),
			new LuaField("activeType",             get_activeType,            set_activeType),
			new LuaField("beginTime",             get_beginTime,            set_beginTime),
			new LuaField("endTime",             get_endTime,            set_endTime),
			new LuaField("title",             get_title,            set_title),
			new LuaField("desc",             get_desc,            set_desc),
			new LuaField("icon",             get_icon,            set_icon),
			new LuaField("cornericon",             get_cornericon,            set_cornericon),
			new LuaField("activePrefab",             get_activePrefab,            set_activePrefab),
			new LuaField("picUrl",             get_picUrl,            set_picUrl),
			new LuaField("jumpType",             get_jumpType,            set_jumpType),
			new LuaField("jumpArg",             get_jumpArg,            set_jumpArg),
			new LuaField("m_SubActives",             get_m_SubActives,            set_m_SubActives),
		};

		// The dotted string is the name the type is registered under in Lua, and System.Object is
		// passed as the base type.
		LuaScriptMgr.RegisterLib(L, "OblaRex.ActiveItem", typeof(OblaRex.ActiveItem), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateOblaRex_ActiveItem(IntPtr L)
	{
		// At entry the stack holds only the call's arguments, so lua_gettop gives the argument
		// count.
		int count = LuaDLL.lua_gettop(L);

		// Only an empty argument list builds an object: a plain call with no arguments gives count
		// 0, but a colon-style call passes the receiver as an argument, so count is 1 and the
		// error branch is taken.
		if (count == 0)
		{
			OblaRex.ActiveItem obj = new OblaRex.ActiveItem();
			// PushObject hands the new instance to Lua, and returning 1 tells Lua one result is on
			// the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else 
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: OblaRex.ActiveItem.New");
			return 0;
		}
	}

	/// <summary>
	/// Pushes the cached System.Type of OblaRex.ActiveItem.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// GetLuaObject resolves stack slot 1 to a managed object; the cast leaves null as null but
		// throws InvalidCastException if slot 1 maps to an object of another type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		// A null here covers two cases told apart by lua_type: a plain Lua table in slot 1 is
		// reported as lacking this member, and any other value as indexing nil. luaL_error raises
		// a Lua error rather than returning normally, which keeps the dereference below from
		// running with null.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name id");
			else
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}
		// One value is pushed, so the getter reports exactly one result.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activeType(IntPtr L)
	{
		// Same check as get_id; only the member name inside both messages differs, so renaming the
		// field means editing those strings too.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name activeType");
			else
				LuaDLL.luaL_error(L, "attempt to index activeType on a nil value");
		}
		LuaScriptMgr.Push(L, obj.activeType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_beginTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name beginTime");
			else
				LuaDLL.luaL_error(L, "attempt to index beginTime on a nil value");
		}
		LuaScriptMgr.Push(L, obj.beginTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_endTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name endTime");
			else
				LuaDLL.luaL_error(L, "attempt to index endTime on a nil value");
		}
		// endTime mirrors beginTime; neither getter compares or orders the two values.
		LuaScriptMgr.Push(L, obj.endTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_title(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name title");
			else
				LuaDLL.luaL_error(L, "attempt to index title on a nil value");
		}
		// title, like the other string fields, goes out through Push with no conversion in this
		// method.
		LuaScriptMgr.Push(L, obj.title);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_desc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name desc");
			else
				LuaDLL.luaL_error(L, "attempt to index desc on a nil value");
		}
		LuaScriptMgr.Push(L, obj.desc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name icon");
			else
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
		}
		LuaScriptMgr.Push(L, obj.icon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cornericon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cornericon");
			else
				LuaDLL.luaL_error(L, "attempt to index cornericon on a nil value");
		}
		LuaScriptMgr.Push(L, obj.cornericon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activePrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name activePrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index activePrefab on a nil value");
		}
		LuaScriptMgr.Push(L, obj.activePrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_picUrl(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name picUrl");
			else
				LuaDLL.luaL_error(L, "attempt to index picUrl on a nil value");
		}
		LuaScriptMgr.Push(L, obj.picUrl);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jumpType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name jumpType");
			else
				LuaDLL.luaL_error(L, "attempt to index jumpType on a nil value");
		}
		LuaScriptMgr.Push(L, obj.jumpType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jumpArg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name jumpArg");
			else
				LuaDLL.luaL_error(L, "attempt to index jumpArg on a nil value");
		}
		LuaScriptMgr.Push(L, obj.jumpArg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_SubActives(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_SubActives");
			else
				LuaDLL.luaL_error(L, "attempt to index m_SubActives on a nil value");
		}
		// The list goes through PushObject rather than Push, unlike the number and string fields
		// above, and a null list is passed to it as is.
		LuaScriptMgr.PushObject(L, obj.m_SubActives);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		// Setters repeat the getters' lookup of slot 1, so writing a field on nil or on a plain
		// table fails with the same messages as reading it.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name id");
			else
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}
		// The explicit cast to Int32 drops any fraction, so assigning 12.9 to id stores 12.
		obj.id = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activeType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name activeType");
			else
				LuaDLL.luaL_error(L, "attempt to index activeType on a nil value");
		}
		// The assigned value sits in slot 3 and replaces the old string outright.
		obj.activeType = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_beginTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name beginTime");
			else
				LuaDLL.luaL_error(L, "attempt to index beginTime on a nil value");
		}
		// A double holds integers exactly only up to 2^53, so a beginTime above 9007199254740992
		// may already be rounded before this cast, while smaller values keep every digit.
		obj.beginTime = (System.Int64)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_endTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name endTime");
			else
				LuaDLL.luaL_error(L, "attempt to index endTime on a nil value");
		}
		// Same conversion as set_beginTime, so beginTime and endTime round the same way when set
		// from Lua.
		obj.endTime = (System.Int64)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_title(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name title");
			else
				LuaDLL.luaL_error(L, "attempt to index title on a nil value");
		}
		obj.title = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_desc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name desc");
			else
				LuaDLL.luaL_error(L, "attempt to index desc on a nil value");
		}
		obj.desc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name icon");
			else
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
		}
		obj.icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cornericon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cornericon");
			else
				LuaDLL.luaL_error(L, "attempt to index cornericon on a nil value");
		}
		obj.cornericon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activePrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name activePrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index activePrefab on a nil value");
		}
		// activePrefab is stored as a plain string; nothing in this setter loads or checks what it
		// names.
		obj.activePrefab = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_picUrl(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name picUrl");
			else
				LuaDLL.luaL_error(L, "attempt to index picUrl on a nil value");
		}
		obj.picUrl = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_jumpType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name jumpType");
			else
				LuaDLL.luaL_error(L, "attempt to index jumpType on a nil value");
		}
		obj.jumpType = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_jumpArg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name jumpArg");
			else
				LuaDLL.luaL_error(L, "attempt to index jumpArg on a nil value");
		}
		obj.jumpArg = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_SubActives(IntPtr L)
	{
		// m_SubActives uses the same slot 1 lookup; only the value conversion below differs from
		// the other setters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ActiveItem obj = (OblaRex.ActiveItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_SubActives");
			else
				LuaDLL.luaL_error(L, "attempt to index m_SubActives on a nil value");
		}
		// GetNetObject is asked for List<OblaRex.SubActiveItem>, so the value in slot 3 must be that
		// managed list. Assignment replaces the field, and the old list is not merged into the new
		// one.
		obj.m_SubActives = (System.Collections.Generic.List<OblaRex.SubActiveItem>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<OblaRex.SubActiveItem>));
		return 0;
	}
}
