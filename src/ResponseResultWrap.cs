using System;
using uLuaInterface;

/// <summary>
/// Binds each ResponseResult value to a Lua field of the same name under "ResponseResult".
/// </summary>
public class ResponseResultWrap
{
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Success", GetSuccess),
		new LuaMethod("SUCCESS", GetSUCCESS),
		new LuaMethod("Succ", GetSucc),
		new LuaMethod("RESPONSE_RESULT_SUCCESS", GetRESPONSE_RESULT_SUCCESS),
		new LuaMethod("kNoError", GetkNoError),
		new LuaMethod("TimeOut", GetTimeOut),
		new LuaMethod("NetworkError", GetNetworkError),
		new LuaMethod("PacketError", GetPacketError),
		new LuaMethod("Closed", GetClosed),
		new LuaMethod("RegisterError", GetRegisterError),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ResponseResult", typeof(ResponseResult), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSuccess(IntPtr L)
	{
		LuaScriptMgr.Push(L, ResponseResult.Success);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSUCCESS(IntPtr L)
	{
		LuaScriptMgr.Push(L, ResponseResult.SUCCESS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSucc(IntPtr L)
	{
		LuaScriptMgr.Push(L, ResponseResult.Succ);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRESPONSE_RESULT_SUCCESS(IntPtr L)
	{
		LuaScriptMgr.Push(L, ResponseResult.RESPONSE_RESULT_SUCCESS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetkNoError(IntPtr L)
	{
		LuaScriptMgr.Push(L, ResponseResult.kNoError);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTimeOut(IntPtr L)
	{
		LuaScriptMgr.Push(L, ResponseResult.TimeOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNetworkError(IntPtr L)
	{
		LuaScriptMgr.Push(L, ResponseResult.NetworkError);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPacketError(IntPtr L)
	{
		LuaScriptMgr.Push(L, ResponseResult.PacketError);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClosed(IntPtr L)
	{
		LuaScriptMgr.Push(L, ResponseResult.Closed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRegisterError(IntPtr L)
	{
		LuaScriptMgr.Push(L, ResponseResult.RegisterError);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ResponseResult o = (ResponseResult)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
