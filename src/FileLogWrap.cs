/*
 * Exposes the FileLog class to Lua scripts. Register builds tables of callbacks and hands them to
 * LuaScriptMgr.RegisterLib under the name "FileLog". Each callback reads its arguments off the Lua
 * stack L, calls the matching FileLog member and pushes any result back. Instance methods take the
 * FileLog object as argument 1, the colon-call receiver, so their argument counts include it.
 * Every callback returns the number of values it left on the stack.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class FileLogWrap
{
	private static Type classType = typeof(FileLog);

	public static void Register(IntPtr L)
	{
		// Each entry maps a Lua-visible name to a callback; "New" is the constructor entry and
		// "GetClassType" hands back the System.Type.
		LuaMethod[] methodArray = new LuaMethod[]
		{
			new LuaMethod("GetFileLog", new LuaCSFunction(FileLogWrap.GetFileLog)),
			new LuaMethod("SetAuth", new LuaCSFunction(FileLogWrap.SetAuth)),
			new LuaMethod("SetLogEnabled", new LuaCSFunction(FileLogWrap.SetLogEnabled)),
			new LuaMethod("Save", new LuaCSFunction(FileLogWrap.Save)),
			new LuaMethod("Push", new LuaCSFunction(FileLogWrap.Push)),
			new LuaMethod("PushFormat", new LuaCSFunction(FileLogWrap.PushFormat)),
			new LuaMethod("SendEmail", new LuaCSFunction(FileLogWrap.SendEmail)),
			new LuaMethod("New", new LuaCSFunction(FileLogWrap._CreateFileLog)),
			new LuaMethod("GetClassType", new LuaCSFunction(FileLogWrap.GetClassType))
		};
		// LogEnabled is static on FileLog, so its getter and setter never read an instance from
		// the stack.
		LuaField[] fieldArray = new LuaField[]
		{
			new LuaField("LogEnabled", new LuaCSFunction(FileLogWrap.get_LogEnabled), new LuaCSFunction(FileLogWrap.set_LogEnabled))
		};
		LuaScriptMgr.RegisterLib(L, "FileLog", typeof(FileLog), methodArray, fieldArray, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFileLog(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		// Exactly one argument, a LogType, is accepted; any other count raises a Lua error instead
		// of constructing.
		if (num == 1)
		{
			FileLog.LogType logType = (FileLog.LogType)((int)LuaScriptMgr.GetNetObject(L, 1, typeof(FileLog.LogType)));
			FileLog obj = new FileLog(logType);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: FileLog.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, FileLogWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LogEnabled(IntPtr L)
	{
		LuaScriptMgr.Push(L, FileLog.LogEnabled);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LogEnabled(IntPtr L)
	{
		// The new value is read from slot 3 because a field assignment reaches the setter with the
		// target and the member name in slots 1 and 2.
		FileLog.LogEnabled = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFileLog(IntPtr L)
	{
		// Unlike the other callbacks this one takes no receiver: its single argument is the
		// LogType, and the FileLog returned by FileLog.GetFileLog is pushed as a Lua object.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FileLog.LogType logType = (FileLog.LogType)((int)LuaScriptMgr.GetNetObject(L, 1, typeof(FileLog.LogType)));
		FileLog fileLog = FileLog.GetFileLog(logType);
		LuaScriptMgr.PushObject(L, fileLog);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAuth(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		FileLog fileLog = (FileLog)LuaScriptMgr.GetNetObjectSelf(L, 1, "FileLog");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		string luaString2 = LuaScriptMgr.GetLuaString(L, 3);
		string luaString3 = LuaScriptMgr.GetLuaString(L, 4);
		fileLog.SetAuth(luaString, luaString2, luaString3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLogEnabled(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FileLog fileLog = (FileLog)LuaScriptMgr.GetNetObjectSelf(L, 1, "FileLog");
		bool enabled = LuaScriptMgr.GetBoolean(L, 2);
		fileLog.SetLogEnabled(enabled);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Save(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FileLog fileLog = (FileLog)LuaScriptMgr.GetNetObjectSelf(L, 1, "FileLog");
		fileLog.Save();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Push(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FileLog fileLog = (FileLog)LuaScriptMgr.GetNetObjectSelf(L, 1, "FileLog");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		fileLog.Push(luaString);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PushFormat(IntPtr L)
	{
		// No count check here: after the receiver and the format string, every remaining slot
		// becomes a format argument. For example, a call with 4 stack values gives num - 2 = 2
		// parameters starting at slot 3.
		int num = LuaDLL.lua_gettop(L);
		FileLog fileLog = (FileLog)LuaScriptMgr.GetNetObjectSelf(L, 1, "FileLog");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		object[] paramsObject = LuaScriptMgr.GetParamsObject(L, 3, num - 2);
		fileLog.PushFormat(luaString, paramsObject);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendEmail(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		FileLog fileLog = (FileLog)LuaScriptMgr.GetNetObjectSelf(L, 1, "FileLog");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		string luaString2 = LuaScriptMgr.GetLuaString(L, 3);
		string luaString3 = LuaScriptMgr.GetLuaString(L, 4);
		// The fifth slot must hold a value GetNetObject can return as a List<string>; the three
		// strings before it go to SendEmail in stack order.
		global::System.Collections.Generic.List<string> files = (global::System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 5, typeof(global::System.Collections.Generic.List<string>));
		fileLog.SendEmail(luaString, luaString2, luaString3, files);
		return 0;
	}
}
