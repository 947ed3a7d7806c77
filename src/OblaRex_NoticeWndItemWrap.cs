/// <summary>
/// Lua-facing wrapper that exposes OblaRex.NoticeWndItem as the Lua library "OblaRex.NoticeWndItem",
/// with a constructor and three read/write fields.
/// </summary>
public class OblaRex_NoticeWndItemWrap
{
	/// <summary>
	/// Instances carry no state; every member is static, and Register is what wires them into Lua.
	/// </summary>
	public OblaRex_NoticeWndItemWrap()
	{
	}
	/// <summary>
	/// GetClassType pushes this value, giving scripts the System.Type of the wrapped class.
	/// </summary>
	private static System.Type classType = typeof(OblaRex.NoticeWndItem);
	/// <summary>
	/// Registers the method and field tables under the library name "OblaRex.NoticeWndItem" with
	/// typeof(object) as the base type; each field name maps to the getter and setter pair defined
	/// below.
	/// </summary>
	public static void Register(nint L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", new uLuaInterface.LuaCSFunction(_CreateOblaRex_NoticeWndItem)),
			new LuaMethod("GetClassType", new uLuaInterface.LuaCSFunction(GetClassType))
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("wndName", new uLuaInterface.LuaCSFunction(get_wndName), new uLuaInterface.LuaCSFunction(set_wndName)),
			new LuaField("showTimes", new uLuaInterface.LuaCSFunction(get_showTimes), new uLuaInterface.LuaCSFunction(set_showTimes)),
			new LuaField("confgInfoList", new uLuaInterface.LuaCSFunction(get_confgInfoList), new uLuaInterface.LuaCSFunction(set_confgInfoList))
		};
		LuaScriptMgr.RegisterLib(L, "OblaRex.NoticeWndItem", typeof(OblaRex.NoticeWndItem), methods, fields, typeof(object));
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int _CreateOblaRex_NoticeWndItem(nint L)
	{
		// lua_gettop gives the number of values on the stack, so New succeeds only with no
		// arguments; New(1), for example, reaches the error.
		int num = uLuaInterface.LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			OblaRex.NoticeWndItem o = new OblaRex.NoticeWndItem();
			LuaScriptMgr.PushObject(L, o);
			// Returns 1 because exactly one value, the new object, was pushed.
			return 1;
		}
		uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: OblaRex.NoticeWndItem.New");
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetClassType(nint L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_wndName(nint L)
	{
		// Stack slot 1 holds the object being indexed; a non-null value of another type makes the
		// cast throw InvalidCastException.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.NoticeWndItem noticeWndItem = (OblaRex.NoticeWndItem)luaObject;
		if (noticeWndItem == null)
		{
			// When the target is null, the message depends on what slot 1 actually is: a Lua table
			// yields "unknown member name", and any other type yields "attempt to index ... on a
			// nil value".
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name wndName");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index wndName on a nil value");
			}
		}
		// Returns 1 for the single pushed value; the getters for showTimes and confgInfoList
		// follow the same steps.
		LuaScriptMgr.Push(L, noticeWndItem.wndName);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_showTimes(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.NoticeWndItem noticeWndItem = (OblaRex.NoticeWndItem)luaObject;
		if (noticeWndItem == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name showTimes");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index showTimes on a nil value");
			}
		}
		LuaScriptMgr.Push(L, noticeWndItem.showTimes);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_confgInfoList(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.NoticeWndItem noticeWndItem = (OblaRex.NoticeWndItem)luaObject;
		if (noticeWndItem == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name confgInfoList");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index confgInfoList on a nil value");
			}
		}
		// PushObject is used here, unlike the Push calls for the string and int fields, because
		// the value is a List of Profile.NoticeConfigInfo.
		LuaScriptMgr.PushObject(L, noticeWndItem.confgInfoList);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_wndName(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.NoticeWndItem noticeWndItem = (OblaRex.NoticeWndItem)luaObject;
		if (noticeWndItem == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name wndName");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index wndName on a nil value");
			}
		}
		// The new value is read from stack slot 3, and slot 2 is not read; setters push nothing,
		// so they return 0.
		noticeWndItem.wndName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_showTimes(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.NoticeWndItem noticeWndItem = (OblaRex.NoticeWndItem)luaObject;
		if (noticeWndItem == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name showTimes");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index showTimes on a nil value");
			}
		}
		// GetNumber yields a double, and the int cast truncates toward zero, so assigning 2.9
		// stores 2 and -1.5 stores -1.
		noticeWndItem.showTimes = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_confgInfoList(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.NoticeWndItem noticeWndItem = (OblaRex.NoticeWndItem)luaObject;
		if (noticeWndItem == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name confgInfoList");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index confgInfoList on a nil value");
			}
		}
		// GetNetObject is asked for a List<Profile.NoticeConfigInfo>, and the C# cast then
		// requires the result to be that list type or null.
		noticeWndItem.confgInfoList = (System.Collections.Generic.List<Profile.NoticeConfigInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<Profile.NoticeConfigInfo>));
		return 0;
	}
}
