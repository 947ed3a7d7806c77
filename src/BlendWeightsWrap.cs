using System;
using UnityEngine;
using uLuaInterface;

/// <summary>
/// Exposes the bones-per-vertex enum to Lua scripts as a library of named values plus a
/// number-to-value converter.
/// </summary>
public class BlendWeightsWrap
{
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("OneBone", new LuaCSFunction(BlendWeightsWrap.GetOneBone)),
		new LuaMethod("TwoBones", new LuaCSFunction(BlendWeightsWrap.GetTwoBones)),
		new LuaMethod("FourBones", new LuaCSFunction(BlendWeightsWrap.GetFourBones)),
		new LuaMethod("IntToEnum", new LuaCSFunction(BlendWeightsWrap.IntToEnum))
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.BlendWeights", typeof(BlendWeights), BlendWeightsWrap.enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOneBone(IntPtr L)
	{
		LuaScriptMgr.Push(L, BlendWeights.OneBone);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTwoBones(IntPtr L)
	{
		LuaScriptMgr.Push(L, BlendWeights.TwoBones);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFourBones(IntPtr L)
	{
		LuaScriptMgr.Push(L, BlendWeights.FourBones);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		BlendWeights e = (BlendWeights)num;
		LuaScriptMgr.Push(L, e);
		return 1;
	}
}
