/*
 * Exposes the GameData class to Lua scripts through the uLua binding layer. Register hands
 * LuaScriptMgr two tables: one maps method names to static callbacks, the other maps property
 * names to getter and setter callbacks. Lua calls each callback with a raw state pointer and finds
 * its operands on the Lua stack. Getters take the target object from slot 1 and push one value;
 * setters take the new value from slot 3 and push nothing. Method wrappers check the argument
 * count, take self from slot 1 and arguments from slot 2 onward, then forward to the real GameData
 * member. Every callback returns the number of values it left on the stack.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using uLuaInterface;

/// <summary>
/// Holds only static members and is never instantiated. Each callback works on the GameData object
/// Lua passes in slot 1, or on a static GameData member when the property is static.
/// </summary>
public class GameDataWrap
{
	/// <summary>
	/// Binds both tables to the given Lua state under the name GameData, with typeof(object) as the
	/// base type. Reading regs and fields here runs their static initializers first, so both arrays
	/// are complete before RegisterLib sees them.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GameData", typeof(GameData), regs, fields, typeof(object));
	}

	/// <summary>
	/// Maps each Lua-visible method name to its callback. Keys are used exactly as written, so
	/// LocalUpateRank keeps that spelling on the Lua side, and renaming a key breaks every script
	/// that calls it. New is routed to _CreateGameData, which always raises an error. GetClassType
	/// hands back the cached Type.
	/// </summary>
	static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("IsPlayedMode", new LuaCSFunction(IsPlayedMode)),
		new LuaMethod("SetPlayedMode", new LuaCSFunction(SetPlayedMode)),
		new LuaMethod("GetAvgFrameDelay", new LuaCSFunction(GetAvgFrameDelay)),
		new LuaMethod("GetDisplayPing", new LuaCSFunction(GetDisplayPing)),
		new LuaMethod("GetPlayerRank", new LuaCSFunction(GetPlayerRank)),
		new LuaMethod("GetRankInfo", new LuaCSFunction(GetRankInfo)),
		new LuaMethod("GetRank", new LuaCSFunction(GetRank)),
		new LuaMethod("LocalUpateRank", new LuaCSFunction(LocalUpateRank)),
		new LuaMethod("GetTeamMemberCount", new LuaCSFunction(GetTeamMemberCount)),
		new LuaMethod("UpdateZombieOverview", new LuaCSFunction(UpdateZombieOverview)),
		new LuaMethod("UpdateBattleTeammatePos", new LuaCSFunction(UpdateBattleTeammatePos)),
		new LuaMethod("UpdateBattleRankInfoNew", new LuaCSFunction(UpdateBattleRankInfoNew)),
		new LuaMethod("StopGame", new LuaCSFunction(StopGame)),
		new LuaMethod("GameStart", new LuaCSFunction(GameStart)),
		new LuaMethod("HudUpdate", new LuaCSFunction(HudUpdate)),
		new LuaMethod("TickToMilliSec", new LuaCSFunction(TickToMilliSec)),
		new LuaMethod("ComputeMaxFrameLag", new LuaCSFunction(ComputeMaxFrameLag)),
		new LuaMethod("IsTeamLead", new LuaCSFunction(IsTeamLead)),
		new LuaMethod("GetColorByTeamId", new LuaCSFunction(GetColorByTeamId)),
		new LuaMethod("New", new LuaCSFunction(_CreateGameData)),
		new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
	};

	/// <summary>
	/// Maps each Lua property name to a getter and a setter callback. A null in either position
	/// means no callback is registered for that direction. CurGameMode, WatchGameInfo, TeamDict,
	/// TeamScores, BattleEndScore, PlayerRank, MainPlayerUin, MainPlayerName, ServerLeftTime,
	/// Instance, NewRankList and AvgPingTime get no setter. FrameDelay gets no getter and can only
	/// be assigned. Each key equals the C# member its callbacks touch, including spellings such as
	/// opDelaySmapleCnt.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("teamProcessState", new LuaCSFunction(get_teamProcessState), new LuaCSFunction(set_teamProcessState)),
		new LuaField("playerPos", new LuaCSFunction(get_playerPos), new LuaCSFunction(set_playerPos)),
		new LuaField("countDown", new LuaCSFunction(get_countDown), new LuaCSFunction(set_countDown)),
		new LuaField("networkStatus", new LuaCSFunction(get_networkStatus), new LuaCSFunction(set_networkStatus)),
		new LuaField("HasChatMsg", new LuaCSFunction(get_HasChatMsg), new LuaCSFunction(set_HasChatMsg)),
		new LuaField("useRealMotion", new LuaCSFunction(get_useRealMotion), new LuaCSFunction(set_useRealMotion)),
		new LuaField("useLocalPredict", new LuaCSFunction(get_useLocalPredict), new LuaCSFunction(set_useLocalPredict)),
		new LuaField("GrowupInfoLog", new LuaCSFunction(get_GrowupInfoLog), new LuaCSFunction(set_GrowupInfoLog)),
		new LuaField("useMna", new LuaCSFunction(get_useMna), new LuaCSFunction(set_useMna)),
		new LuaField("MinLoadingTime", new LuaCSFunction(get_MinLoadingTime), new LuaCSFunction(set_MinLoadingTime)),
		new LuaField("PingMode", new LuaCSFunction(get_PingMode), new LuaCSFunction(set_PingMode)),
		new LuaField("MaxRecvCntPerNetFrame", new LuaCSFunction(get_MaxRecvCntPerNetFrame), new LuaCSFunction(set_MaxRecvCntPerNetFrame)),
		new LuaField("useHeartBeatCnt", new LuaCSFunction(get_useHeartBeatCnt), new LuaCSFunction(set_useHeartBeatCnt)),
		new LuaField("opDelaySmapleCnt", new LuaCSFunction(get_opDelaySmapleCnt), new LuaCSFunction(set_opDelaySmapleCnt)),
		new LuaField("opDelaySmapleCntForPing", new LuaCSFunction(get_opDelaySmapleCntForPing), new LuaCSFunction(set_opDelaySmapleCntForPing)),
		new LuaField("moveCorrectDegree", new LuaCSFunction(get_moveCorrectDegree), new LuaCSFunction(set_moveCorrectDegree)),
		new LuaField("opDelayPredictMaxFrame", new LuaCSFunction(get_opDelayPredictMaxFrame), new LuaCSFunction(set_opDelayPredictMaxFrame)),
		new LuaField("teamMatePos", new LuaCSFunction(get_teamMatePos), new LuaCSFunction(set_teamMatePos)),
		new LuaField("teamMateAlive", new LuaCSFunction(get_teamMateAlive), new LuaCSFunction(set_teamMateAlive)),
		new LuaField("mWatchGameData", new LuaCSFunction(get_mWatchGameData), new LuaCSFunction(set_mWatchGameData)),
		new LuaField("gIsBattleModePlayed", new LuaCSFunction(get_gIsBattleModePlayed), new LuaCSFunction(set_gIsBattleModePlayed)),
		new LuaField("StartLeftTime", new LuaCSFunction(get_StartLeftTime), new LuaCSFunction(set_StartLeftTime)),
		new LuaField("mTeamDict", new LuaCSFunction(get_mTeamDict), new LuaCSFunction(set_mTeamDict)),
		new LuaField("maxTeamCount", new LuaCSFunction(get_maxTeamCount), new LuaCSFunction(set_maxTeamCount)),
		new LuaField("maxTeamMemberCount", new LuaCSFunction(get_maxTeamMemberCount), new LuaCSFunction(set_maxTeamMemberCount)),
		new LuaField("HighScoreTeamId", new LuaCSFunction(get_HighScoreTeamId), new LuaCSFunction(set_HighScoreTeamId)),
		new LuaField("WinningSoonScore", new LuaCSFunction(get_WinningSoonScore), new LuaCSFunction(set_WinningSoonScore)),
		new LuaField("iEverySnakeLength", new LuaCSFunction(get_iEverySnakeLength), new LuaCSFunction(set_iEverySnakeLength)),
		new LuaField("IsForbidQuit", new LuaCSFunction(get_IsForbidQuit), new LuaCSFunction(set_IsForbidQuit)),
		new LuaField("RevengeTargetInfo", new LuaCSFunction(get_RevengeTargetInfo), new LuaCSFunction(set_RevengeTargetInfo)),
		new LuaField("PositiveOpSendInterval", new LuaCSFunction(get_PositiveOpSendInterval), new LuaCSFunction(set_PositiveOpSendInterval)),
		new LuaField("NegativeOpSendInterval", new LuaCSFunction(get_NegativeOpSendInterval), new LuaCSFunction(set_NegativeOpSendInterval)),
		new LuaField("maxDiffDistance", new LuaCSFunction(get_maxDiffDistance), new LuaCSFunction(set_maxDiffDistance)),
		new LuaField("maxDelayTime", new LuaCSFunction(get_maxDelayTime), new LuaCSFunction(set_maxDelayTime)),
		new LuaField("pauseLeastEnergy", new LuaCSFunction(get_pauseLeastEnergy), new LuaCSFunction(set_pauseLeastEnergy)),
		new LuaField("stealthLeastEnergy", new LuaCSFunction(get_stealthLeastEnergy), new LuaCSFunction(set_stealthLeastEnergy)),
		new LuaField("pauseSkillActive", new LuaCSFunction(get_pauseSkillActive), new LuaCSFunction(set_pauseSkillActive)),
		new LuaField("stealthSkillActive", new LuaCSFunction(get_stealthSkillActive), new LuaCSFunction(set_stealthSkillActive)),
		new LuaField("stealthSkillTime", new LuaCSFunction(get_stealthSkillTime), new LuaCSFunction(set_stealthSkillTime)),
		new LuaField("pauseSkillTime", new LuaCSFunction(get_pauseSkillTime), new LuaCSFunction(set_pauseSkillTime)),
		new LuaField("pauseSkillAccAddDuration", new LuaCSFunction(get_pauseSkillAccAddDuration), new LuaCSFunction(set_pauseSkillAccAddDuration)),
		new LuaField("skillInvisibleSpeedAddRatio", new LuaCSFunction(get_skillInvisibleSpeedAddRatio), new LuaCSFunction(set_skillInvisibleSpeedAddRatio)),
		new LuaField("skillInvisibleAccSpeedAddRatio", new LuaCSFunction(get_skillInvisibleAccSpeedAddRatio), new LuaCSFunction(set_skillInvisibleAccSpeedAddRatio)),
		new LuaField("skillPauseAccelerateAddRatio", new LuaCSFunction(get_skillPauseAccelerateAddRatio), new LuaCSFunction(set_skillPauseAccelerateAddRatio)),
		new LuaField("CameraFarClipPlane", new LuaCSFunction(get_CameraFarClipPlane), new LuaCSFunction(set_CameraFarClipPlane)),
		new LuaField("SnakeBodyNodeMode", new LuaCSFunction(get_SnakeBodyNodeMode), new LuaCSFunction(set_SnakeBodyNodeMode)),
		new LuaField("DelayPredictMode", new LuaCSFunction(get_DelayPredictMode), new LuaCSFunction(set_DelayPredictMode)),
		new LuaField("RecommondOpen", new LuaCSFunction(get_RecommondOpen), new LuaCSFunction(set_RecommondOpen)),
		new LuaField("RecommondQQ", new LuaCSFunction(get_RecommondQQ), new LuaCSFunction(set_RecommondQQ)),
		new LuaField("RecommondWX", new LuaCSFunction(get_RecommondWX), new LuaCSFunction(set_RecommondWX)),
		new LuaField("DebugSkillIds", new LuaCSFunction(get_DebugSkillIds), new LuaCSFunction(set_DebugSkillIds)),
		new LuaField("GameMode", new LuaCSFunction(get_GameMode), new LuaCSFunction(set_GameMode)),
		new LuaField("CurGameMode", new LuaCSFunction(get_CurGameMode), null),
		new LuaField("WatchGameInfo", new LuaCSFunction(get_WatchGameInfo), null),
		new LuaField("MaxFrameLag", new LuaCSFunction(get_MaxFrameLag), new LuaCSFunction(set_MaxFrameLag)),
		new LuaField("FrameLag", new LuaCSFunction(get_FrameLag), new LuaCSFunction(set_FrameLag)),
		new LuaField("BattleFrameCount", new LuaCSFunction(get_BattleFrameCount), new LuaCSFunction(set_BattleFrameCount)),
		new LuaField("LastBattleFrameCount", new LuaCSFunction(get_LastBattleFrameCount), new LuaCSFunction(set_LastBattleFrameCount)),
		new LuaField("FrameWaitTime", new LuaCSFunction(get_FrameWaitTime), new LuaCSFunction(set_FrameWaitTime)),
		new LuaField("LastFps", new LuaCSFunction(get_LastFps), new LuaCSFunction(set_LastFps)),
		new LuaField("MaxPointDistance", new LuaCSFunction(get_MaxPointDistance), new LuaCSFunction(set_MaxPointDistance)),
		new LuaField("MinMoveRate", new LuaCSFunction(get_MinMoveRate), new LuaCSFunction(set_MinMoveRate)),
		new LuaField("TeamDict", new LuaCSFunction(get_TeamDict), null),
		new LuaField("TeamScores", new LuaCSFunction(get_TeamScores), null),
		new LuaField("BattleEndScore", new LuaCSFunction(get_BattleEndScore), null),
		new LuaField("MapSize", new LuaCSFunction(get_MapSize), new LuaCSFunction(set_MapSize)),
		new LuaField("PlayerRank", new LuaCSFunction(get_PlayerRank), null),
		new LuaField("PlayerEnergy", new LuaCSFunction(get_PlayerEnergy), new LuaCSFunction(set_PlayerEnergy)),
		new LuaField("PlayerTeamId", new LuaCSFunction(get_PlayerTeamId), new LuaCSFunction(set_PlayerTeamId)),
		new LuaField("MainPlayerUin", new LuaCSFunction(get_MainPlayerUin), null),
		new LuaField("MainPlayerName", new LuaCSFunction(get_MainPlayerName), null),
		new LuaField("ServerLeftTime", new LuaCSFunction(get_ServerLeftTime), null),
		new LuaField("GameStop", new LuaCSFunction(get_GameStop), new LuaCSFunction(set_GameStop)),
		new LuaField("Instance", new LuaCSFunction(get_Instance), null),
		new LuaField("NewRankList", new LuaCSFunction(get_NewRankList), null),
		new LuaField("GameHud", new LuaCSFunction(get_GameHud), new LuaCSFunction(set_GameHud)),
		new LuaField("PingTime", new LuaCSFunction(get_PingTime), new LuaCSFunction(set_PingTime)),
		new LuaField("AvgPingTime", new LuaCSFunction(get_AvgPingTime), null),
		new LuaField("LocalFrameDelay", new LuaCSFunction(get_LocalFrameDelay), new LuaCSFunction(set_LocalFrameDelay)),
		new LuaField("FrameDelay", null, new LuaCSFunction(set_FrameDelay)),
		new LuaField("OpDelayPing", new LuaCSFunction(get_OpDelayPing), new LuaCSFunction(set_OpDelayPing)),
	};

	/// <summary>
	/// Cached once, so GetClassType pushes the same Type instance on every call instead of
	/// evaluating typeof again.
	/// </summary>
	static Type classType = typeof(GameData);

	/// <summary>
	/// Bound as GameData.New, so a script that tries to construct a GameData gets a Lua error
	/// rather than an object. The MonoPInvokeCallback attribute marks the static method as callable
	/// from native Lua code under ahead-of-time compilation; every callback in this class carries
	/// it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGameData(IntPtr L)
	{
		// In the standard Lua C API, luaL_error raises an error and does not return. The return 0
		// that follows exists only so the method compiles with an int result.
		LuaDLL.luaL_error(L, "GameData class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes the cached classType and reports one result. It reads no stack slots, so any
	/// arguments a script passes are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// First instance getter, and the pattern every instance getter below follows. GetLuaObject
	/// fetches the C# object behind slot 1, and the cast treats it as a GameData. A null result
	/// becomes a Lua error before any member is read. teamProcessState is pushed as a number;
	/// set_teamProcessState stores incoming numbers through an int cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_teamProcessState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		// A null here means slot 1 held no GameData object. The check runs before the member
		// access, so scripts get a Lua error message instead of a managed null dereference.
		if (obj == null)
		{
			// The Lua type of slot 1 decides which message is raised. Only the message text
			// differs between the two branches; both stop the getter.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 is reported as an unknown member. For example, indexing
			// a table that merely looks like GameData lands here.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamProcessState");
			}
			else
			{
				// Every non-table case, including nil and numbers, gets the nil-index wording.
				LuaDLL.luaL_error(L, "attempt to index teamProcessState on a nil value");
			}
		}

		// Reached only when obj is non-null, because both error branches above raise and do not
		// return. Exactly one value is pushed, which matches the return of 1.
		LuaScriptMgr.Push(L, obj.teamProcessState);
		return 1;
	}

	/// <summary>
	/// Pushes playerPos through the Push overload chosen for its type. set_playerPos reads the
	/// replacement from slot 3 with GetVector3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.playerPos);
		return 1;
	}

	/// <summary>
	/// countDown comes back as whatever set_countDown stored. Because that setter narrows the Lua
	/// number to float, 3.75 round-trips exactly, while 0.1 comes back as the nearest float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_countDown(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countDown");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countDown on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.countDown);
		return 1;
	}

	/// <summary>
	/// networkStatus is written through an int cast, so a script assigning 2.6 reads back 2 here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_networkStatus(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name networkStatus");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index networkStatus on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.networkStatus);
		return 1;
	}

	/// <summary>
	/// Boolean flag. set_HasChatMsg converts slot 3 with GetBoolean, so scripts should assign true
	/// or false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasChatMsg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HasChatMsg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HasChatMsg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.HasChatMsg);
		return 1;
	}

	/// <summary>
	/// useRealMotion, useLocalPredict, GrowupInfoLog and useMna are all boolean properties. Each
	/// uses this same read path, and each setter reads slot 3 with GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useRealMotion(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useRealMotion");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useRealMotion on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.useRealMotion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useLocalPredict(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useLocalPredict");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useLocalPredict on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.useLocalPredict);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GrowupInfoLog(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GrowupInfoLog");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GrowupInfoLog on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.GrowupInfoLog);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useMna(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useMna");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useMna on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.useMna);
		return 1;
	}

	/// <summary>
	/// MinLoadingTime is stored by its setter through an int cast, so fractional values from Lua
	/// lose their fraction before they reach GameData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MinLoadingTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MinLoadingTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MinLoadingTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MinLoadingTime);
		return 1;
	}

	/// <summary>
	/// PingMode is written as an int and read back unchanged. No range check exists on either side,
	/// so any integer a script assigns is kept.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PingMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PingMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PingMode on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.PingMode);
		return 1;
	}

	/// <summary>
	/// MaxRecvCntPerNetFrame round-trips as an int. Its setter truncates, so assigning 4.9 stores
	/// 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxRecvCntPerNetFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxRecvCntPerNetFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxRecvCntPerNetFrame on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MaxRecvCntPerNetFrame);
		return 1;
	}

	/// <summary>
	/// Although its name starts with use, set_useHeartBeatCnt stores this member through an int
	/// cast rather than GetBoolean. Scripts must treat it as a number, not a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useHeartBeatCnt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useHeartBeatCnt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useHeartBeatCnt on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.useHeartBeatCnt);
		return 1;
	}

	/// <summary>
	/// opDelaySmapleCnt keeps that spelling as its Lua key. Its setter stores it through an int
	/// cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_opDelaySmapleCnt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name opDelaySmapleCnt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index opDelaySmapleCnt on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.opDelaySmapleCnt);
		return 1;
	}

	/// <summary>
	/// Companion of opDelaySmapleCnt with its own int value. The two are stored independently, and
	/// setting one never changes the other here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_opDelaySmapleCntForPing(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name opDelaySmapleCntForPing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index opDelaySmapleCntForPing on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.opDelaySmapleCntForPing);
		return 1;
	}

	/// <summary>
	/// moveCorrectDegree is written through an int cast, so a script assigning 12.9 reads back 12
	/// here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moveCorrectDegree(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moveCorrectDegree");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moveCorrectDegree on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.moveCorrectDegree);
		return 1;
	}

	/// <summary>
	/// opDelayPredictMaxFrame round-trips as an int through set_opDelayPredictMaxFrame.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_opDelayPredictMaxFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name opDelayPredictMaxFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index opDelayPredictMaxFrame on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.opDelayPredictMaxFrame);
		return 1;
	}

	/// <summary>
	/// teamMatePos is written from slot 3 with GetVector2, unlike playerPos, which uses GetVector3.
	/// A script must build the matching vector kind for each.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_teamMatePos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamMatePos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamMatePos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.teamMatePos);
		return 1;
	}

	/// <summary>
	/// Boolean, paired on the write side with GetBoolean in set_teamMateAlive.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_teamMateAlive(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamMateAlive");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamMateAlive on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.teamMateAlive);
		return 1;
	}

	/// <summary>
	/// Pushed with PushObject rather than Push, so Lua receives the WatchGameData object itself as
	/// userdata rather than a converted value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mWatchGameData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mWatchGameData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mWatchGameData on a nil value");
			}
		}

		// If mWatchGameData is null, PushObject receives null. There is no guard here for that
		// case.
		LuaScriptMgr.PushObject(L, obj.mWatchGameData);
		return 1;
	}

	/// <summary>
	/// A Dictionary&lt;int, bool&gt; pushed as an object. set_gIsBattleModePlayed replaces the
	/// whole dictionary rather than editing entries.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gIsBattleModePlayed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gIsBattleModePlayed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gIsBattleModePlayed on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.gIsBattleModePlayed);
		return 1;
	}

	/// <summary>
	/// StartLeftTime is written through an int cast and read back here as that int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StartLeftTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StartLeftTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StartLeftTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.StartLeftTime);
		return 1;
	}

	/// <summary>
	/// Pushes the Dictionary&lt;int, List&lt;GameData.RankInfo&gt;&gt; as an object. Its setter
	/// swaps in a whole new dictionary taken from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTeamDict(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamDict");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamDict on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mTeamDict);
		return 1;
	}

	/// <summary>
	/// Reads the static GameData.maxTeamCount and never looks at slot 1. No null check is needed,
	/// and the value is the same regardless of which GameData a script used to reach it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxTeamCount(IntPtr L)
	{
		LuaScriptMgr.Push(L, GameData.maxTeamCount);
		return 1;
	}

	/// <summary>
	/// Static like maxTeamCount and read the same way without touching the stack.
	/// set_maxTeamMemberCount likewise writes the static field directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxTeamMemberCount(IntPtr L)
	{
		LuaScriptMgr.Push(L, GameData.maxTeamMemberCount);
		return 1;
	}

	/// <summary>
	/// HighScoreTeamId is int on the write side, so team ids assigned from Lua are truncated to
	/// whole numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HighScoreTeamId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HighScoreTeamId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HighScoreTeamId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.HighScoreTeamId);
		return 1;
	}

	/// <summary>
	/// WinningSoonScore is stored through an int cast in its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WinningSoonScore(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WinningSoonScore");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WinningSoonScore on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.WinningSoonScore);
		return 1;
	}

	/// <summary>
	/// iEverySnakeLength round-trips as an int, with fractions dropped on write.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iEverySnakeLength(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iEverySnakeLength");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iEverySnakeLength on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iEverySnakeLength);
		return 1;
	}

	/// <summary>
	/// Boolean. set_IsForbidQuit converts slot 3 with GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsForbidQuit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsForbidQuit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsForbidQuit on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsForbidQuit);
		return 1;
	}

	/// <summary>
	/// Pushed with PushObject as a GameData.RankInfo. Its setter converts slot 3 with GetNetObject
	/// using that exact type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RevengeTargetInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RevengeTargetInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RevengeTargetInfo on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.RevengeTargetInfo);
		return 1;
	}

	/// <summary>
	/// PositiveOpSendInterval and NegativeOpSendInterval are both written as float. Each is read
	/// back here at float precision.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PositiveOpSendInterval(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PositiveOpSendInterval");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PositiveOpSendInterval on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.PositiveOpSendInterval);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NegativeOpSendInterval(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NegativeOpSendInterval");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NegativeOpSendInterval on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.NegativeOpSendInterval);
		return 1;
	}

	/// <summary>
	/// maxDiffDistance is narrowed to float by its setter before being stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxDiffDistance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxDiffDistance");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxDiffDistance on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.maxDiffDistance);
		return 1;
	}

	/// <summary>
	/// maxDelayTime is stored through a long cast from the Lua number. Whole values above 2^53
	/// (9007199254740992) cannot arrive exactly, because GetNumber yields a double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxDelayTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxDelayTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxDelayTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.maxDelayTime);
		return 1;
	}

	/// <summary>
	/// pauseLeastEnergy and stealthLeastEnergy are both int on write, so energy thresholds set from
	/// Lua are whole numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pauseLeastEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pauseLeastEnergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pauseLeastEnergy on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.pauseLeastEnergy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stealthLeastEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stealthLeastEnergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stealthLeastEnergy on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.stealthLeastEnergy);
		return 1;
	}

	/// <summary>
	/// pauseSkillActive is stored as an int by its setter, not as a boolean. Scripts assign numbers
	/// such as 0 or 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pauseSkillActive(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pauseSkillActive");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pauseSkillActive on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.pauseSkillActive);
		return 1;
	}

	/// <summary>
	/// Like pauseSkillActive, stealthSkillActive is written through an int cast rather than
	/// GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stealthSkillActive(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stealthSkillActive");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stealthSkillActive on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.stealthSkillActive);
		return 1;
	}

	/// <summary>
	/// stealthSkillTime and pauseSkillTime are both narrowed to float by their setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stealthSkillTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stealthSkillTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stealthSkillTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.stealthSkillTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pauseSkillTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pauseSkillTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pauseSkillTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.pauseSkillTime);
		return 1;
	}

	/// <summary>
	/// pauseSkillAccAddDuration is stored as a float and read back at that precision.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pauseSkillAccAddDuration(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pauseSkillAccAddDuration");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pauseSkillAccAddDuration on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.pauseSkillAccAddDuration);
		return 1;
	}

	/// <summary>
	/// skillInvisibleSpeedAddRatio, skillInvisibleAccSpeedAddRatio and skillPauseAccelerateAddRatio
	/// are all float on write. Each has its own getter with the same null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillInvisibleSpeedAddRatio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillInvisibleSpeedAddRatio");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillInvisibleSpeedAddRatio on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.skillInvisibleSpeedAddRatio);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillInvisibleAccSpeedAddRatio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillInvisibleAccSpeedAddRatio");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillInvisibleAccSpeedAddRatio on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.skillInvisibleAccSpeedAddRatio);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillPauseAccelerateAddRatio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillPauseAccelerateAddRatio");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillPauseAccelerateAddRatio on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.skillPauseAccelerateAddRatio);
		return 1;
	}

	/// <summary>
	/// CameraFarClipPlane is stored as a float. The value is only held on GameData here; nothing in
	/// this class passes it to a camera.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraFarClipPlane(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CameraFarClipPlane");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CameraFarClipPlane on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.CameraFarClipPlane);
		return 1;
	}

	/// <summary>
	/// SnakeBodyNodeMode is written through an int cast, so scripts select it with a whole number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SnakeBodyNodeMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SnakeBodyNodeMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SnakeBodyNodeMode on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.SnakeBodyNodeMode);
		return 1;
	}

	/// <summary>
	/// DelayPredictMode round-trips as an int through set_DelayPredictMode.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DelayPredictMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DelayPredictMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DelayPredictMode on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.DelayPredictMode);
		return 1;
	}

	/// <summary>
	/// RecommondOpen is an int on write, not a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecommondOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RecommondOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RecommondOpen on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.RecommondOpen);
		return 1;
	}

	/// <summary>
	/// RecommondQQ and RecommondWX are strings. Their setters read slot 3 with GetString, and these
	/// getters push the stored string back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecommondQQ(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RecommondQQ");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RecommondQQ on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.RecommondQQ);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecommondWX(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RecommondWX");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RecommondWX on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.RecommondWX);
		return 1;
	}

	/// <summary>
	/// Pushes the List&lt;int&gt; as an object reference. set_DebugSkillIds replaces the list with
	/// one converted from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DebugSkillIds(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DebugSkillIds");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DebugSkillIds on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.DebugSkillIds);
		return 1;
	}

	/// <summary>
	/// GameMode can be read and written. The separate read-only CurGameMode field has its own
	/// getter and no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GameMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GameMode on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.GameMode);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua: the fields table registers no setter for CurGameMode, so only C# code
	/// changes it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurGameMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurGameMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurGameMode on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.CurGameMode);
		return 1;
	}

	/// <summary>
	/// Read-only and pushed with PushObject, unlike mWatchGameData, which also has a setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WatchGameInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WatchGameInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WatchGameInfo on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.WatchGameInfo);
		return 1;
	}

	/// <summary>
	/// MaxFrameLag is writable here as a float and also has the ComputeMaxFrameLag method wrapper.
	/// Scripts can set it directly or call that method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxFrameLag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxFrameLag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxFrameLag on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MaxFrameLag);
		return 1;
	}

	/// <summary>
	/// FrameLag is narrowed to float by set_FrameLag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FrameLag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FrameLag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FrameLag on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.FrameLag);
		return 1;
	}

	/// <summary>
	/// BattleFrameCount is written through an int cast, while LastBattleFrameCount is written as a
	/// float. A script copying one into the other moves between int and float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BattleFrameCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BattleFrameCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BattleFrameCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BattleFrameCount);
		return 1;
	}

	/// <summary>
	/// Stored as float by its setter, so whole frame counts round-trip exactly only up to 2^24
	/// (16777216).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LastBattleFrameCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LastBattleFrameCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LastBattleFrameCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.LastBattleFrameCount);
		return 1;
	}

	/// <summary>
	/// FrameWaitTime is a long on write, converted from the Lua double by truncation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FrameWaitTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FrameWaitTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FrameWaitTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.FrameWaitTime);
		return 1;
	}

	/// <summary>
	/// LastFps is stored as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LastFps(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LastFps");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LastFps on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.LastFps);
		return 1;
	}

	/// <summary>
	/// MaxPointDistance is int on write, while the neighbouring MinMoveRate is float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxPointDistance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxPointDistance");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxPointDistance on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MaxPointDistance);
		return 1;
	}

	/// <summary>
	/// MinMoveRate is narrowed to float by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MinMoveRate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MinMoveRate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MinMoveRate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MinMoveRate);
		return 1;
	}

	/// <summary>
	/// Read-only TeamDict, pushed as an object. It has no setter, unlike mTeamDict, which scripts
	/// may replace.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TeamDict(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TeamDict");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TeamDict on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.TeamDict);
		return 1;
	}

	/// <summary>
	/// The only member pushed with PushArray, so Lua receives it through the array path instead of
	/// Push or PushObject. It has no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TeamScores(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TeamScores");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TeamScores on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.TeamScores);
		return 1;
	}

	/// <summary>
	/// Read-only and pushed with Push. There is no setter in the fields table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BattleEndScore(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BattleEndScore");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BattleEndScore on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BattleEndScore);
		return 1;
	}

	/// <summary>
	/// MapSize is written through an int cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MapSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MapSize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MapSize on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MapSize);
		return 1;
	}

	/// <summary>
	/// Read-only property. The GetPlayerRank method wrapper is a separate callable entry, and this
	/// file does not show how the two relate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerRank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayerRank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayerRank on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.PlayerRank);
		return 1;
	}

	/// <summary>
	/// PlayerEnergy is narrowed to float by set_PlayerEnergy.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayerEnergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayerEnergy on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.PlayerEnergy);
		return 1;
	}

	/// <summary>
	/// PlayerTeamId is an int on write. The id in GetColorByTeamId and GetTeamMemberCount is also
	/// passed as int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerTeamId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayerTeamId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayerTeamId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.PlayerTeamId);
		return 1;
	}

	/// <summary>
	/// Read-only. MainPlayerUin and MainPlayerName have no setters, so scripts can only observe
	/// them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MainPlayerUin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MainPlayerUin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MainPlayerUin on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MainPlayerUin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MainPlayerName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MainPlayerName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MainPlayerName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MainPlayerName);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua, pushed with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ServerLeftTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ServerLeftTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ServerLeftTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ServerLeftTime);
		return 1;
	}

	/// <summary>
	/// GameStop is a writable boolean. StopGame and GameStart are separate method wrappers, and
	/// this file does not show whether they change this flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameStop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GameStop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GameStop on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.GameStop);
		return 1;
	}

	/// <summary>
	/// Static getter for GameData.Instance. It reads nothing from the stack, so it works without a
	/// GameData in slot 1 and has no null check. If Instance is null, PushObject receives null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GameData.Instance);
		return 1;
	}

	/// <summary>
	/// Read-only, pushed as an object reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NewRankList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NewRankList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NewRankList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.NewRankList);
		return 1;
	}

	/// <summary>
	/// Pushed with Push here. set_GameHud converts slot 3 with GetUnityObject and the type hud,
	/// since that value is a Unity object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameHud(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GameHud");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GameHud on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.GameHud);
		return 1;
	}

	/// <summary>
	/// PingTime is int on write. AvgPingTime, which follows, is read-only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PingTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PingTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PingTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.PingTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AvgPingTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AvgPingTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AvgPingTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AvgPingTime);
		return 1;
	}

	/// <summary>
	/// LocalFrameDelay is stored as an int. FrameDelay is write-only, so a script cannot read that
	/// one back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LocalFrameDelay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LocalFrameDelay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LocalFrameDelay on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.LocalFrameDelay);
		return 1;
	}

	/// <summary>
	/// OpDelayPing round-trips as an int through set_OpDelayPing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OpDelayPing(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OpDelayPing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OpDelayPing on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.OpDelayPing);
		return 1;
	}

	/// <summary>
	/// First instance setter, and the pattern every instance setter below follows. Lua's assignment
	/// metamethod passes the object in slot 1, the key in slot 2 and the new value in slot 3, which
	/// is why the value is read from index 3. The null check matches the getters, and the method
	/// returns 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_teamProcessState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		// The same null guard as the getters runs before any write, so a bad receiver raises a Lua
		// error and never reaches the assignment.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamProcessState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamProcessState on a nil value");
			}
		}

		// GetNumber yields a double, and the int cast truncates toward zero: 3.7 stores 3 and -3.7
		// stores -3. A double outside the int range converts to an unspecified value in unchecked
		// C#.
		obj.teamProcessState = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerPos on a nil value");
			}
		}

		// GetVector3 converts slot 3. The assignment replaces the whole vector, since a Vector3 is
		// a value type.
		obj.playerPos = LuaScriptMgr.GetVector3(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_countDown(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countDown");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countDown on a nil value");
			}
		}

		// Narrowing the double to float rounds to the nearest float; for example, 0.1 is stored as
		// about 0.100000001.
		obj.countDown = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_networkStatus(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name networkStatus");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index networkStatus on a nil value");
			}
		}

		obj.networkStatus = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HasChatMsg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HasChatMsg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HasChatMsg on a nil value");
			}
		}

		// GetBoolean converts slot 3 to a C# bool before the assignment.
		obj.HasChatMsg = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useRealMotion(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useRealMotion");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useRealMotion on a nil value");
			}
		}

		obj.useRealMotion = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useLocalPredict(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useLocalPredict");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useLocalPredict on a nil value");
			}
		}

		obj.useLocalPredict = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GrowupInfoLog(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GrowupInfoLog");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GrowupInfoLog on a nil value");
			}
		}

		obj.GrowupInfoLog = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useMna(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useMna");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useMna on a nil value");
			}
		}

		obj.useMna = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MinLoadingTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MinLoadingTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MinLoadingTime on a nil value");
			}
		}

		// Same truncating int conversion as teamProcessState. A script passing 1500.8 stores 1500.
		obj.MinLoadingTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PingMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PingMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PingMode on a nil value");
			}
		}

		obj.PingMode = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxRecvCntPerNetFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxRecvCntPerNetFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxRecvCntPerNetFrame on a nil value");
			}
		}

		obj.MaxRecvCntPerNetFrame = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useHeartBeatCnt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useHeartBeatCnt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useHeartBeatCnt on a nil value");
			}
		}

		// Stored through an int cast even though the name begins with use. Passing true from Lua
		// here is not converted by GetBoolean.
		obj.useHeartBeatCnt = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_opDelaySmapleCnt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name opDelaySmapleCnt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index opDelaySmapleCnt on a nil value");
			}
		}

		obj.opDelaySmapleCnt = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_opDelaySmapleCntForPing(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name opDelaySmapleCntForPing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index opDelaySmapleCntForPing on a nil value");
			}
		}

		obj.opDelaySmapleCntForPing = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_moveCorrectDegree(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moveCorrectDegree");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moveCorrectDegree on a nil value");
			}
		}

		// Truncation toward zero applies: -0.5 becomes 0 and 45.99 becomes 45.
		obj.moveCorrectDegree = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_opDelayPredictMaxFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name opDelayPredictMaxFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index opDelayPredictMaxFrame on a nil value");
			}
		}

		obj.opDelayPredictMaxFrame = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_teamMatePos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamMatePos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamMatePos on a nil value");
			}
		}

		// GetVector2 is used here rather than GetVector3, matching the two-component member.
		obj.teamMatePos = LuaScriptMgr.GetVector2(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_teamMateAlive(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamMateAlive");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamMateAlive on a nil value");
			}
		}

		obj.teamMateAlive = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mWatchGameData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mWatchGameData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mWatchGameData on a nil value");
			}
		}

		// GetNetObject converts slot 3 to WatchGameData before the cast. The member then refers to
		// that object, replacing the previous reference rather than merging fields.
		obj.mWatchGameData = (WatchGameData)LuaScriptMgr.GetNetObject(L, 3, typeof(WatchGameData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gIsBattleModePlayed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gIsBattleModePlayed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gIsBattleModePlayed on a nil value");
			}
		}

		// The whole Dictionary<int, bool> is replaced by the one converted from slot 3. Earlier
		// entries are dropped unless the new dictionary already holds them.
		obj.gIsBattleModePlayed = (Dictionary<int, bool>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, bool>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StartLeftTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StartLeftTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StartLeftTime on a nil value");
			}
		}

		obj.StartLeftTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTeamDict(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamDict");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamDict on a nil value");
			}
		}

		// The whole nested dictionary of RankInfo lists is replaced at once.
		obj.mTeamDict = (Dictionary<int, List<GameData.RankInfo>>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, List<GameData.RankInfo>>));
		return 0;
	}

	/// <summary>
	/// Static setter. It writes GameData.maxTeamCount without reading or checking slot 1, so the
	/// change applies to every GameData at once. The value still comes from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxTeamCount(IntPtr L)
	{
		// The int cast truncates; assigning 4.5 stores 4.
		GameData.maxTeamCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxTeamMemberCount(IntPtr L)
	{
		// Same static write path as set_maxTeamCount, for maxTeamMemberCount.
		GameData.maxTeamMemberCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HighScoreTeamId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HighScoreTeamId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HighScoreTeamId on a nil value");
			}
		}

		obj.HighScoreTeamId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WinningSoonScore(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WinningSoonScore");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WinningSoonScore on a nil value");
			}
		}

		obj.WinningSoonScore = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iEverySnakeLength(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iEverySnakeLength");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iEverySnakeLength on a nil value");
			}
		}

		obj.iEverySnakeLength = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsForbidQuit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsForbidQuit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsForbidQuit on a nil value");
			}
		}

		obj.IsForbidQuit = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RevengeTargetInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RevengeTargetInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RevengeTargetInfo on a nil value");
			}
		}

		// Converts slot 3 to GameData.RankInfo with GetNetObject and replaces the stored
		// reference.
		obj.RevengeTargetInfo = (GameData.RankInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(GameData.RankInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PositiveOpSendInterval(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PositiveOpSendInterval");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PositiveOpSendInterval on a nil value");
			}
		}

		// Narrowed to float; NegativeOpSendInterval below is converted the same way.
		obj.PositiveOpSendInterval = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NegativeOpSendInterval(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NegativeOpSendInterval");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NegativeOpSendInterval on a nil value");
			}
		}

		obj.NegativeOpSendInterval = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxDiffDistance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxDiffDistance");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxDiffDistance on a nil value");
			}
		}

		obj.maxDiffDistance = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxDelayTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxDelayTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxDelayTime on a nil value");
			}
		}

		// The long cast truncates the double toward zero. Integers above 2^53 arrive already
		// rounded: 9007199254740993 in the source value becomes 9007199254740992.
		obj.maxDelayTime = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pauseLeastEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pauseLeastEnergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pauseLeastEnergy on a nil value");
			}
		}

		obj.pauseLeastEnergy = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stealthLeastEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stealthLeastEnergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stealthLeastEnergy on a nil value");
			}
		}

		obj.stealthLeastEnergy = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pauseSkillActive(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pauseSkillActive");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pauseSkillActive on a nil value");
			}
		}

		// Stored as an int. Scripts flagging the skill as on or off must pass a number.
		obj.pauseSkillActive = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stealthSkillActive(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stealthSkillActive");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stealthSkillActive on a nil value");
			}
		}

		obj.stealthSkillActive = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stealthSkillTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stealthSkillTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stealthSkillTime on a nil value");
			}
		}

		// Float narrowing, as for the other skill timing and ratio fields below.
		obj.stealthSkillTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pauseSkillTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pauseSkillTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pauseSkillTime on a nil value");
			}
		}

		obj.pauseSkillTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pauseSkillAccAddDuration(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pauseSkillAccAddDuration");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pauseSkillAccAddDuration on a nil value");
			}
		}

		obj.pauseSkillAccAddDuration = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillInvisibleSpeedAddRatio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillInvisibleSpeedAddRatio");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillInvisibleSpeedAddRatio on a nil value");
			}
		}

		obj.skillInvisibleSpeedAddRatio = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillInvisibleAccSpeedAddRatio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillInvisibleAccSpeedAddRatio");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillInvisibleAccSpeedAddRatio on a nil value");
			}
		}

		obj.skillInvisibleAccSpeedAddRatio = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillPauseAccelerateAddRatio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillPauseAccelerateAddRatio");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillPauseAccelerateAddRatio on a nil value");
			}
		}

		obj.skillPauseAccelerateAddRatio = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CameraFarClipPlane(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CameraFarClipPlane");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CameraFarClipPlane on a nil value");
			}
		}

		// Narrowed to float before storing. Large values keep only about seven significant digits.
		obj.CameraFarClipPlane = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SnakeBodyNodeMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SnakeBodyNodeMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SnakeBodyNodeMode on a nil value");
			}
		}

		obj.SnakeBodyNodeMode = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DelayPredictMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DelayPredictMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DelayPredictMode on a nil value");
			}
		}

		obj.DelayPredictMode = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RecommondOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RecommondOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RecommondOpen on a nil value");
			}
		}

		obj.RecommondOpen = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RecommondQQ(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RecommondQQ");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RecommondQQ on a nil value");
			}
		}

		// GetString converts slot 3 to a C# string before the assignment.
		obj.RecommondQQ = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RecommondWX(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RecommondWX");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RecommondWX on a nil value");
			}
		}

		// Same string conversion as RecommondQQ.
		obj.RecommondWX = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DebugSkillIds(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DebugSkillIds");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DebugSkillIds on a nil value");
			}
		}

		// Converts slot 3 to List<int> and replaces the existing list reference.
		obj.DebugSkillIds = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GameMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GameMode on a nil value");
			}
		}

		obj.GameMode = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxFrameLag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxFrameLag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxFrameLag on a nil value");
			}
		}

		// Float narrowing of the Lua number. The ComputeMaxFrameLag wrapper offers a second way to
		// change MaxFrameLag through GameData itself.
		obj.MaxFrameLag = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FrameLag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FrameLag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FrameLag on a nil value");
			}
		}

		obj.FrameLag = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BattleFrameCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BattleFrameCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BattleFrameCount on a nil value");
			}
		}

		// Truncating int conversion for BattleFrameCount.
		obj.BattleFrameCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LastBattleFrameCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LastBattleFrameCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LastBattleFrameCount on a nil value");
			}
		}

		// Stored as float, unlike BattleFrameCount. Frame counts above 16777216 can no longer be
		// held exactly.
		obj.LastBattleFrameCount = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FrameWaitTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FrameWaitTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FrameWaitTime on a nil value");
			}
		}

		// Truncating long conversion, with the same 2^53 precision limit as maxDelayTime.
		obj.FrameWaitTime = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LastFps(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LastFps");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LastFps on a nil value");
			}
		}

		obj.LastFps = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxPointDistance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxPointDistance");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxPointDistance on a nil value");
			}
		}

		// Truncating int conversion: 10.9 stores 10.
		obj.MaxPointDistance = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MinMoveRate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MinMoveRate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MinMoveRate on a nil value");
			}
		}

		// Float narrowing for MinMoveRate.
		obj.MinMoveRate = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MapSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MapSize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MapSize on a nil value");
			}
		}

		obj.MapSize = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlayerEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayerEnergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayerEnergy on a nil value");
			}
		}

		// Float narrowing for PlayerEnergy.
		obj.PlayerEnergy = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlayerTeamId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayerTeamId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayerTeamId on a nil value");
			}
		}

		obj.PlayerTeamId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameStop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GameStop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GameStop on a nil value");
			}
		}

		obj.GameStop = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameHud(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GameHud");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GameHud on a nil value");
			}
		}

		// GetUnityObject fetches slot 3 as a Unity object of type hud. The cast then assigns it as
		// the HUD reference.
		obj.GameHud = (hud)LuaScriptMgr.GetUnityObject(L, 3, typeof(hud));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PingTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PingTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PingTime on a nil value");
			}
		}

		obj.PingTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LocalFrameDelay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LocalFrameDelay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LocalFrameDelay on a nil value");
			}
		}

		obj.LocalFrameDelay = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FrameDelay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FrameDelay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FrameDelay on a nil value");
			}
		}

		// Only setter for FrameDelay; the fields table registers no getter. Scripts can push a
		// value in but cannot read it back through this binding.
		obj.FrameDelay = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OpDelayPing(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameData obj = (GameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OpDelayPing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OpDelayPing on a nil value");
			}
		}

		obj.OpDelayPing = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// First method wrapper. A script calls it as obj:IsPlayedMode(mode), so the stack holds self
	/// plus one argument. That is why the count passed to CheckArgsCount includes self.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPlayedMode(IntPtr L)
	{
		// CheckArgsCount compares the stack size with 2 before anything is read. A wrong count
		// from Lua is reported before any conversion runs.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf reads self from slot 1 as a GameData. The string argument names the
		// expected type for its checks.
		GameData obj = (GameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameData");
		// The mode id is truncated to int, so 3.9 asks about mode 3.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Forwards to GameData.IsPlayedMode and pushes its bool result as one Lua value.
		bool o = obj.IsPlayedMode(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Three stack entries: self, a mode id converted to int, and a flag converted with GetBoolean.
	/// Nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPlayedMode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		GameData obj = (GameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.SetPlayedMode(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Takes only self, so the argument count is 1. Pushes the int from GameData.GetAvgFrameDelay.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAvgFrameDelay(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameData obj = (GameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameData");
		int o = obj.GetAvgFrameDelay();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only wrapper that pushes GameData.GetDisplayPing's int result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDisplayPing(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameData obj = (GameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameData");
		int o = obj.GetDisplayPing();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only wrapper around GameData.GetPlayerRank. This is separate from the read-only
	/// PlayerRank property in the fields table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayerRank(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameData obj = (GameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameData");
		int o = obj.GetPlayerRank();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Looks up a RankInfo by a 64-bit id taken from slot 2. The id passes through a double first,
	/// so ids above 2^53 (9007199254740992) lose their low digits before the cast. A negative
	/// number cast to ulong gives an unspecified value in unchecked C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRankInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameData obj = (GameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameData");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		GameData.RankInfo o = obj.GetRankInfo(arg0);
		// The RankInfo goes back with PushObject, so Lua receives the object itself. If
		// GetRankInfo returns null, PushObject receives null.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Same ulong conversion of slot 2 as GetRankInfo. It pushes the int rank GameData.GetRank
	/// returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRank(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameData obj = (GameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameData");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetRank(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only wrapper. The Lua name keeps the LocalUpateRank spelling, and the bool result of
	/// GameData.LocalUpateRank is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LocalUpateRank(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameData obj = (GameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameData");
		bool o = obj.LocalUpateRank();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Team id from slot 2 is truncated to int. The member count comes back as one int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTeamMemberCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameData obj = (GameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetTeamMemberCount(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Converts slot 2 with GetNetObject to Protocol.CSZombieModeOverviewNtf and passes it to
	/// GameData. No value is pushed, so the method returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateZombieOverview(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameData obj = (GameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameData");
		Protocol.CSZombieModeOverviewNtf arg0 = (Protocol.CSZombieModeOverviewNtf)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.CSZombieModeOverviewNtf));
		obj.UpdateZombieOverview(arg0);
		return 0;
	}

	/// <summary>
	/// Same shape as UpdateZombieOverview, with a Protocol.CSTeammatePositionNtf message in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateBattleTeammatePos(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameData obj = (GameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameData");
		Protocol.CSTeammatePositionNtf arg0 = (Protocol.CSTeammatePositionNtf)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.CSTeammatePositionNtf));
		obj.UpdateBattleTeammatePos(arg0);
		return 0;
	}

	/// <summary>
	/// Converts slot 2 to Protocol.SnakeBattleRankInfoNtf and forwards it to
	/// UpdateBattleRankInfoNew. Nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateBattleRankInfoNew(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameData obj = (GameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameData");
		Protocol.SnakeBattleRankInfoNtf arg0 = (Protocol.SnakeBattleRankInfoNtf)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.SnakeBattleRankInfoNtf));
		obj.UpdateBattleRankInfoNew(arg0);
		return 0;
	}

	/// <summary>
	/// StopGame, GameStart and HudUpdate take only self and return nothing. Each checks for exactly
	/// one stack entry, so a script passing extra arguments fails the count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopGame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameData obj = (GameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameData");
		obj.StopGame();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameStart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameData obj = (GameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameData");
		obj.GameStart();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HudUpdate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameData obj = (GameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameData");
		obj.HudUpdate();
		return 0;
	}

	/// <summary>
	/// Static wrapper. It checks for a single argument and reads it from slot 1, so scripts must
	/// call GameData.TickToMilliSec(t) with a dot. A colon call puts self in slot 1, makes the
	/// count 2 and fails the check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TickToMilliSec(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The tick count is truncated from the Lua double to long before conversion, and the long
		// result is pushed back.
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
		long o = GameData.TickToMilliSec(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The argument in slot 2 is cast to uint. Negative or out-of-range numbers convert to an
	/// unspecified value in unchecked C#. Nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ComputeMaxFrameLag(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameData obj = (GameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameData");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		obj.ComputeMaxFrameLag(arg0);
		return 0;
	}

	/// <summary>
	/// Takes self, a team id truncated to int, and a 64-bit id that passes through a double first.
	/// Like GetRankInfo's argument, ids above 2^53 arrive rounded.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsTeamLead(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		GameData obj = (GameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		ulong arg1 = (ulong)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.IsTeamLead(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The team id in slot 2 is truncated to int. The Color returned by GetColorByTeamId is pushed
	/// with the Push overload for that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetColorByTeamId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameData obj = (GameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Color o = obj.GetColorByTeamId(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
