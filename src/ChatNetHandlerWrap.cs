/*
 * Lets Lua create a ChatNetHandler and call its Init and Destroy. Register sets BaseNetHandler as
 * the base type, so the library is tied to the handler's parent type rather than to object. Both
 * methods are instance calls: the handler must be passed as the first argument, usually with Lua's
 * colon syntax.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class ChatNetHandlerWrap
{
	private static Type classType = typeof(ChatNetHandler);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
            new LuaMethod("Init", new LuaCSFunction(Init)),
            new LuaMethod("Destroy", new LuaCSFunction(Destroy)),
			new LuaMethod("New", new LuaCSFunction(_CreateChatNetHandler)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		// Unlike the other wrappers, the base type here is BaseNetHandler instead of object.
		LuaScriptMgr.RegisterLib(L, "ChatNetHandler", typeof(ChatNetHandler), regs, fields, typeof(BaseNetHandler));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateChatNetHandler(IntPtr L)
	{
		// New accepts no arguments; any other count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ChatNetHandler obj = new ChatNetHandler();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ChatNetHandler.New");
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
    static int Init(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Exactly one argument is expected, the handler itself, fetched from slot 1 under the name
        // "ChatNetHandler".
        ChatNetHandler obj = (ChatNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "ChatNetHandler");
        obj.Init();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Destroy(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ChatNetHandler obj = (ChatNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "ChatNetHandler");
        // Destroy follows the same one-argument pattern as Init and returns no values to Lua.
        obj.Destroy();
        return 0;
    }

}
