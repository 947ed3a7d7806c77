/*
 * Binds ApolloBufferBase to Lua as Apollo.ApolloBufferBase, with four methods and no properties.
 * Encode and Decode each choose between two overloads by checking the types on the stack, and they
 * try the writer or reader form first. WriteTo and ReadFrom accept only one fixed form. Lua cannot
 * construct this type, because New always raises an error, so every instance has to come from C#
 * code.
 */
using System;
using UnityEngine;
using Apollo;
using uLuaInterface;

public class Apollo_ApolloBufferBaseWrap
{
	public Apollo_ApolloBufferBaseWrap()
    {
    }
	
	static Type classType = typeof(ApolloBufferBase);
	
	public static void Register(IntPtr L)
    {
		LuaMethod[] methods = new LuaMethod[]{
			new LuaMethod("Encode", Encode),
			new LuaMethod("Decode", Decode),
			new LuaMethod("WriteTo", WriteTo),
			new LuaMethod("ReadFrom", ReadFrom),
			new LuaMethod("New", _CreateApollo_ApolloBufferBase),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// The empty field list exposes no properties, and RegisterLib receives object as the final
		// type argument.
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Apollo.ApolloBufferBase", typeof(ApolloBufferBase), methods, fields, typeof(object));
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateApollo_ApolloBufferBase(IntPtr L)
    {
		// This error is raised whatever arguments New is given.
		LuaDLL.luaL_error(L, "Apollo.ApolloBufferBase class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Encode(IntPtr L)
    {
		// Both Encode forms take two stack values, the object and one argument, so the branches
		// differ only in the type check on slot 2.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ApolloBufferBase), typeof(ApolloBufferWriter)))
        {
			ApolloBufferBase obj = (ApolloBufferBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Apollo.ApolloBufferBase");
			ApolloBufferWriter arg0 = (ApolloBufferWriter)LuaScriptMgr.GetLuaObject(L, 2);
			bool o = obj.Encode(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ApolloBufferBase), null))
        {
			// This branch is reached when slot 2 is not a writer. CheckTypes is given null for
			// that slot, and its value is never read, because Encode fills arg0 through its out
			// parameter.
			ApolloBufferBase obj = (ApolloBufferBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Apollo.ApolloBufferBase");
			byte[] arg0 = null;
			bool o = obj.Encode(out arg0);
			LuaScriptMgr.Push(L, o);
			// Two results go back, the success flag and then the encoded bytes, as in local ok,
			// bytes = obj:Encode(x).
			LuaScriptMgr.PushArray(L, arg0);
			return 2;
		}
		else
        {
			LuaDLL.luaL_error(L, "invalid arguments to method: Apollo.ApolloBufferBase.Encode");
			return 0;
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Decode(IntPtr L)
    {
		int count = LuaDLL.lua_gettop(L);

		// The reader form is tried first, and a byte array in slot 2 falls through to the second
		// check.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ApolloBufferBase), typeof(ApolloBufferReader)))
        {
			ApolloBufferBase obj = (ApolloBufferBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Apollo.ApolloBufferBase");
			ApolloBufferReader arg0 = (ApolloBufferReader)LuaScriptMgr.GetLuaObject(L, 2);
			bool o = obj.Decode(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ApolloBufferBase), typeof(byte[])))
        {
			ApolloBufferBase obj = (ApolloBufferBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Apollo.ApolloBufferBase");
			// GetArrayNumber<byte> converts the Lua array in slot 2 into the byte[] that Decode
			// receives.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
			bool o = obj.Decode(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
        {
			LuaDLL.luaL_error(L, "invalid arguments to method: Apollo.ApolloBufferBase.Decode");
			return 0;
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteTo(IntPtr L)
    {
		// WriteTo and ReadFrom do no type dispatch: they require exactly two stack values, and
		// GetNetObject converts slot 2 to the expected writer or reader type.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ApolloBufferBase obj = (ApolloBufferBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Apollo.ApolloBufferBase");
		ApolloBufferWriter arg0 = (ApolloBufferWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(ApolloBufferWriter));
		obj.WriteTo(arg0);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadFrom(IntPtr L)
    {
		LuaScriptMgr.CheckArgsCount(L, 2);
		ApolloBufferBase obj = (ApolloBufferBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Apollo.ApolloBufferBase");
		ApolloBufferReader arg0 = (ApolloBufferReader)LuaScriptMgr.GetNetObject(L, 2, typeof(ApolloBufferReader));
		obj.ReadFrom(arg0);
		return 0;
	}
}
