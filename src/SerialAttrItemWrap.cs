/*
 * Exposes the SerialAttrItem type to Lua scripts through the uLua bridge. Register passes
 * LuaScriptMgr.RegisterLib a method table (New, GetClassType) and a field table of getter/setter
 * pairs for Type, Key and Count, binding them under the name SerialAttrItem. Each callback reads
 * its arguments from the Lua stack given as L and returns how many values it pushed back.
 */
using System;
using uLuaInterface;

public class SerialAttrItemWrap
{
	public SerialAttrItemWrap()
	{
	}
    /// <summary>
    /// Cached Type that GetClassType pushes to Lua.
    /// </summary>
    static Type classType = typeof(SerialAttrItem);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSerialAttrItem),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Type", get_Type, set_Type),
			new LuaField("Key", get_Key, set_Key),
			new LuaField("Count", get_Count, set_Count),
		};

		// typeof(object) is given as the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "SerialAttrItem", typeof(SerialAttrItem), regs, fields, typeof(object));
	}

	/// <summary>
	/// Picks a constructor by the number of Lua arguments. One argument is read as a
	/// PbProtocol.AttrItem. Three are read as int, ulong and int and passed in that order, e.g.
	/// New(1, 42, 5). Any other count raises a Lua error; luaL_error raises that error, so the
	/// trailing return 0 is not expected to run.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSerialAttrItem(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			PbProtocol.AttrItem arg0 = (PbProtocol.AttrItem)LuaScriptMgr.GetNetObject(L, 1, typeof(PbProtocol.AttrItem));
			SerialAttrItem obj = new SerialAttrItem(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 3)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			ulong arg1 = (ulong)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			SerialAttrItem obj = new SerialAttrItem(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		LuaDLL.luaL_error(L, "invalid arguments to method: SerialAttrItem.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Slot 1 holds the object being indexed. If it is not a SerialAttrItem, the message tells a
	/// Lua table (member absent) apart from anything else (indexing nil). luaL_error raises a Lua
	/// error, so obj.Type is read only for a real object. get_Key and get_Count follow the same
	/// pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))] 
	static int get_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SerialAttrItem obj = (SerialAttrItem)o;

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

		LuaScriptMgr.Push(L, obj.Type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))] 
	static int get_Key(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SerialAttrItem obj = (SerialAttrItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Key");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Key on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Key);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))] 
	static int get_Count(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SerialAttrItem obj = (SerialAttrItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Count");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	/// <summary>
	/// Setters read the object from slot 1 and the new value from slot 3. The value is cast from a
	/// Lua number, so any fractional part is dropped, e.g. 2.9 is stored as 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SerialAttrItem obj = (SerialAttrItem)o;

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

		obj.Type = (int)LuaScriptMgr.GetNumber(L, 3);

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Key(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SerialAttrItem obj = (SerialAttrItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Key");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Key on a nil value");
			}
		}

		// Key is a ulong but still arrives as a Lua number and goes through the same explicit cast
		// as the int fields.
		obj.Key = (ulong)LuaScriptMgr.GetNumber(L, 3);

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Count(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SerialAttrItem obj = (SerialAttrItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Count");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
			}
		}

		obj.Count = (int)LuaScriptMgr.GetNumber(L, 3);

		return 0;
	}
}
