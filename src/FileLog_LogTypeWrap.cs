/*
 * Exposes the FileLog.LogType enum to Lua as the library "FileLog.LogType". Each named member is a
 * callback that pushes that enum value, and IntToEnum turns a Lua number into a LogType.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class FileLog_LogTypeWrap
{
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("GLOBAL", new LuaCSFunction(FileLog_LogTypeWrap.GetGLOBAL)),
		new LuaMethod("BATTLE", new LuaCSFunction(FileLog_LogTypeWrap.GetBATTLE)),
		new LuaMethod("PROTOCOL", new LuaCSFunction(FileLog_LogTypeWrap.GetPROTOCOL)),
		new LuaMethod("LOCKSTEP", new LuaCSFunction(FileLog_LogTypeWrap.GetLOCKSTEP)),
		new LuaMethod("IntToEnum", new LuaCSFunction(FileLog_LogTypeWrap.IntToEnum))
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FileLog.LogType", typeof(FileLog.LogType), FileLog_LogTypeWrap.enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGLOBAL(IntPtr L)
	{
		LuaScriptMgr.Push(L, FileLog.LogType.GLOBAL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBATTLE(IntPtr L)
	{
		LuaScriptMgr.Push(L, FileLog.LogType.BATTLE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPROTOCOL(IntPtr L)
	{
		LuaScriptMgr.Push(L, FileLog.LogType.PROTOCOL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLOCKSTEP(IntPtr L)
	{
		LuaScriptMgr.Push(L, FileLog.LogType.LOCKSTEP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The cast truncates the Lua number to int, so 2.7 becomes 2. No range check is made, so a
		// number matching no named member still yields a LogType value.
		int lhs = (int)LuaDLL.lua_tonumber(L, 1);
		FileLog.LogType obj = (FileLog.LogType)lhs;
		LuaScriptMgr.Push(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntValue(IntPtr L)
	{
		// Reverses IntToEnum: the LogType object in slot 1 is unboxed and its underlying int is
		// pushed.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FileLog.LogType logType = (FileLog.LogType)luaObject;
		int obj = (int)logType;
		LuaScriptMgr.Push(L, obj);
		return 1;
	}
}
