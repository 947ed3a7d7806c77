/*
 * Exposes ApolloAccountInfo to Lua scripts. Register builds tables of method and property
 * callbacks and hands them to LuaScriptMgr.RegisterLib under the name Apollo.ApolloAccountInfo.
 * Each callback receives the Lua state, reads its arguments from the Lua stack, calls the matching
 * member on the wrapped object and returns the number of values it pushed back. The property
 * getters and setters share one pattern: stack slot 1 holds the target object, and a missing
 * object raises a Lua error whose text depends on whether that slot is a table. Register has to
 * run on a Lua state before scripts there can use any of these names.
 */
using System;
using UnityEngine;
using Apollo;
using uLuaInterface;

/// <summary>
/// Holds only statics; the public constructor keeps no state, and Register is the entry point.
/// </summary>
public class Apollo_ApolloAccountInfoWrap
{
	public Apollo_ApolloAccountInfoWrap()
    {
    }
	
	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(ApolloAccountInfo);
	
	/// <summary>
	/// Each LuaMethod and LuaField pairs the name Lua code uses with the callback that serves it on
	/// this state.
	/// </summary>
	public static void Register(IntPtr L)
    {
		// New maps to the constructor callback, and GetClassType hands the wrapped System.Type
		// back to Lua.
		LuaMethod[] methods = new LuaMethod[]{
			new LuaMethod("GetTokenLeftSeconds", GetTokenLeftSeconds),
			new LuaMethod("GetPayTokenLeftSeconds", GetPayTokenLeftSeconds),
			new LuaMethod("GetToken", GetToken),
			new LuaMethod("Reset", Reset),
			new LuaMethod("FromString", FromString),
			new LuaMethod("New", _CreateApollo_ApolloAccountInfo),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// Each entry gives a getter and a setter; the null setter for TokenList leaves that
		// property read-only from Lua.
		LuaField[] fields = new LuaField[]{
			new LuaField("Platform", get_Platform, set_Platform),
			new LuaField("Channel", get_Channel, set_Channel),
			new LuaField("OpenId", get_OpenId, set_OpenId),
			new LuaField("Uin", get_Uin, set_Uin),
			new LuaField("TokenList", get_TokenList, null),
			new LuaField("UserId", get_UserId, set_UserId),
			new LuaField("Pf", get_Pf, set_Pf),
			new LuaField("PfKey", get_PfKey, set_PfKey),
			new LuaField("STKey", get_STKey, set_STKey),
		};

		// The final type argument here is ApolloStruct<ApolloAccountInfo>, where the buffer
		// wrapper passes object.
		LuaScriptMgr.RegisterLib(L, "Apollo.ApolloAccountInfo", typeof(ApolloAccountInfo), methods, fields, typeof(ApolloStruct<ApolloAccountInfo>));
	}
	
	/// <summary>
	/// The attribute marks the method as a callback entered from native code through LuaCSFunction,
	/// which ahead-of-time compiled Mono builds need in order to call it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateApollo_ApolloAccountInfo(IntPtr L)
    {
		// lua_gettop gives the argument count; only a call with none,
		// Apollo.ApolloAccountInfo.New(), builds an object.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
        {
			ApolloAccountInfo obj = new ApolloAccountInfo();
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that exactly one result, the new instance, was pushed.
			return 1;
		}
		else
        {
			// Any argument at all, for example New(5), makes the count 1 and raises this error
			// instead of ignoring the extras.
			LuaDLL.luaL_error(L, "invalid arguments to method: Apollo.ApolloAccountInfo.New");
			return 0;
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	/// <summary>
	/// Reads the object from stack slot 1 and pushes its Platform value as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Platform(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)o;
		
		// A null here means slot 1 did not hold an ApolloAccountInfo. A Lua table in that slot
		// gets the unknown-member message, and anything else, such as nil, gets the nil-index
		// message.
		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name Platform");
			}
			else
            {
				LuaDLL.luaL_error(L, "attempt to index Platform on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.Platform);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Channel(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)o;
		
		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name Channel");
			}
			else
            {
				LuaDLL.luaL_error(L, "attempt to index Channel on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.Channel);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OpenId(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)o;
		
		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name OpenId");
			}
			else
            {
				LuaDLL.luaL_error(L, "attempt to index OpenId on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.OpenId);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Uin(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)o;
		
		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name Uin");
			}
			else
            {
				LuaDLL.luaL_error(L, "attempt to index Uin on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.Uin);
		return 1;
	}
	
	/// <summary>
	/// The list goes back through PushObject rather than Push, the same way GetToken returns its
	/// object result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TokenList(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)o;
		
		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name TokenList");
			}
			else
            {
				LuaDLL.luaL_error(L, "attempt to index TokenList on a nil value");
			}
		}
		
		LuaScriptMgr.PushObject(L, obj.TokenList);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UserId(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)o;
		
		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name UserId");
			}
			else
            {
				LuaDLL.luaL_error(L, "attempt to index UserId on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.UserId);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Pf(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)o;
		
		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name Pf");
			}
			else
            {
				LuaDLL.luaL_error(L, "attempt to index Pf on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.Pf);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PfKey(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)o;
		
		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name PfKey");
			}
			else
            {
				LuaDLL.luaL_error(L, "attempt to index PfKey on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.PfKey);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STKey(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)o;
		
		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name STKey");
			}
			else
            {
				LuaDLL.luaL_error(L, "attempt to index STKey on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.STKey);
		return 1;
	}
	
	/// <summary>
	/// Slot 1 is the object and slot 3 the new value; slot 2 is not read. GetNetObject converts the
	/// value to ApolloPlatform before it is assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Platform(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)o;
		
		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name Platform");
			}
			else
            {
				LuaDLL.luaL_error(L, "attempt to index Platform on a nil value");
			}
		}
		
		obj.Platform = (ApolloPlatform)LuaScriptMgr.GetNetObject(L, 3, typeof(ApolloPlatform));
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Channel(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)o;
		
		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name Channel");
			}
			else
            {
				LuaDLL.luaL_error(L, "attempt to index Channel on a nil value");
			}
		}
		
		// The cast to int drops any fractional part, so assigning 2.9 from Lua stores 2.
		obj.Channel = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OpenId(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)o;
		
		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name OpenId");
			}
			else
            {
				LuaDLL.luaL_error(L, "attempt to index OpenId on a nil value");
			}
		}
		
		// The OpenId, UserId, Pf, PfKey and STKey setters all read slot 3 as a string through
		// GetString.
		obj.OpenId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Uin(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)o;
		
		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name Uin");
			}
			else
            {
				LuaDLL.luaL_error(L, "attempt to index Uin on a nil value");
			}
		}
		
		// Uin is stored as ulong, so a fractional value such as 1001.5 is truncated to 1001.
		obj.Uin = (ulong)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UserId(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)o;
		
		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name UserId");
			}
			else
            {
				LuaDLL.luaL_error(L, "attempt to index UserId on a nil value");
			}
		}
		
		obj.UserId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Pf(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)o;
		
		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name Pf");
			}
			else
            {
				LuaDLL.luaL_error(L, "attempt to index Pf on a nil value");
			}
		}
		
		obj.Pf = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PfKey(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)o;
		
		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name PfKey");
			}
			else
            {
				LuaDLL.luaL_error(L, "attempt to index PfKey on a nil value");
			}
		}
		
		obj.PfKey = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_STKey(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)o;
		
		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name STKey");
			}
			else
            {
				LuaDLL.luaL_error(L, "attempt to index STKey on a nil value");
			}
		}
		
		obj.STKey = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// The method wrappers expect slot 1 to be the object itself, as in obj:Method(...), so their
	/// argument counts include it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTokenLeftSeconds(IntPtr L)
    {
		// Two stack values are required, the object and the token type: obj:GetTokenLeftSeconds(t)
		// passes the check, and a call without t does not.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ApolloAccountInfo obj = (ApolloAccountInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Apollo.ApolloAccountInfo");
		// Slot 2 is converted to ApolloTokenType and passed unchanged to GetTokenLeftSeconds; the
		// int result is pushed as one Lua number.
		ApolloTokenType arg0 = (ApolloTokenType)LuaScriptMgr.GetNetObject(L, 2, typeof(ApolloTokenType));
		int o = obj.GetTokenLeftSeconds(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPayTokenLeftSeconds(IntPtr L)
    {
		// Only the object itself is expected, so any extra argument fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Apollo.ApolloAccountInfo");
		int o = obj.GetPayTokenLeftSeconds();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetToken(IntPtr L)
    {
		LuaScriptMgr.CheckArgsCount(L, 2);
		ApolloAccountInfo obj = (ApolloAccountInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Apollo.ApolloAccountInfo");
		ApolloTokenType arg0 = (ApolloTokenType)LuaScriptMgr.GetNetObject(L, 2, typeof(ApolloTokenType));
		ApolloToken o = obj.GetToken(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
    {
		// Reset takes nothing beyond the object and leaves nothing on the stack, hence return 0.
		LuaScriptMgr.CheckArgsCount(L, 1);
		ApolloAccountInfo obj = (ApolloAccountInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Apollo.ApolloAccountInfo");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FromString(IntPtr L)
    {
		LuaScriptMgr.CheckArgsCount(L, 2);
		ApolloAccountInfo obj = (ApolloAccountInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Apollo.ApolloAccountInfo");
		// GetLuaString reads the text in slot 2, and the ApolloAccountInfo that FromString returns
		// is pushed as the single result.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		ApolloAccountInfo o = obj.FromString(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
