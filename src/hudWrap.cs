/*
 * Lets Lua scripts drive a hud component. Register hands LuaScriptMgr.RegisterLib the Lua name
 * "hud", a table of method callbacks and a table of field accessors, with MonoBehaviour named as
 * the base type. Every callback receives the Lua state, reads its arguments by stack slot,
 * converts them to C# types and returns how many results it pushed. Wrappers for hud methods fetch
 * self from slot 1 and push any return value; field getters read the instance from slot 1, and
 * setters take the new value from slot 3. Fields that are static on hud bypass the instance, so a
 * write from any script changes them for every hud.
 */
using System;
using UnityEngine;
using uLuaInterface;

/// <summary>
/// Every member is static and nothing is cached between calls apart from the two registration
/// tables and classType, so each callback works only from what is on the Lua stack and the hud
/// object it finds there.
/// </summary>
public class hudWrap
{
	/// <summary>
	/// Cached System.Type for hud that GetClassType hands to Lua, so scripts can get the reflected
	/// type without needing an instance.
	/// </summary>
	static System.Type classType = typeof(hud);

	/// <summary>
	/// Each entry pairs the name Lua code calls with a C# callback below. The string and the
	/// callback name need not match, as "New" maps to _Createhud and "__eq" to Lua_Eq. Renaming a
	/// hud method means changing both the string here and the call inside its wrapper, or Lua keeps
	/// calling the old name.
	/// </summary>
	static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("UpdateTeamCtrlPanel", UpdateTeamCtrlPanel),
		new LuaMethod("SetHudActive", SetHudActive),
		new LuaMethod("SetActive", SetActive),
		new LuaMethod("GetColorByTeamId", GetColorByTeamId),
		new LuaMethod("UpdateRadarZombieMode", UpdateRadarZombieMode),
		new LuaMethod("UpdateTeamModeRadar", UpdateTeamModeRadar),
		new LuaMethod("UpdateRadar", UpdateRadar),
		new LuaMethod("DisableUnusedImgZombieMode", DisableUnusedImgZombieMode),
		new LuaMethod("DisableUnusedImg", DisableUnusedImg),
		new LuaMethod("UpdatePosImgDictZombieMode", UpdatePosImgDictZombieMode),
		new LuaMethod("DelPosImg", DelPosImg),
		new LuaMethod("OnUse", OnUse),
		new LuaMethod("RecycleMiniMapObj", RecycleMiniMapObj),
		new LuaMethod("OnRecycle", OnRecycle),
		new LuaMethod("Init", Init),
		new LuaMethod("RecyclePanels", RecyclePanels),
		new LuaMethod("UpdateSignalState", UpdateSignalState),
		new LuaMethod("UpdatePlayerImgColor", UpdatePlayerImgColor),
		new LuaMethod("UpdatePlayerImgColorZombieMode", UpdatePlayerImgColorZombieMode),
		new LuaMethod("AngleSigned", AngleSigned),
		new LuaMethod("ResetLocalUpdate", ResetLocalUpdate),
		new LuaMethod("IsRevenger", IsRevenger),
		new LuaMethod("UpdateRankList", UpdateRankList),
		new LuaMethod("ReSetRank", ReSetRank),
		new LuaMethod("UpdateServerLeftTime", UpdateServerLeftTime),
		new LuaMethod("UpdateTeamScore", UpdateTeamScore),
		new LuaMethod("UpdateCoupleTeamScore", UpdateCoupleTeamScore),
		new LuaMethod("OnBattleMapSizeChange", OnBattleMapSizeChange),
		new LuaMethod("OnBackLobbyStage", OnBackLobbyStage),
		new LuaMethod("ShowCoolDownText", ShowCoolDownText),
		new LuaMethod("New", _Createhud),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("__eq", Lua_Eq),
	};

	/// <summary>
	/// Each entry names a Lua-visible field with its getter and setter. PosImgDict has a null
	/// setter, so this table gives Lua no way to assign it. The Str fields and HUD_ONOFF map to
	/// static members of hud and the rest to instance fields. Adding a field to hud does not expose
	/// it to Lua until a pair of accessors is added here.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("mRadar", get_mRadar, set_mRadar),
		new LuaField("GreenPanel", get_GreenPanel, set_GreenPanel),
		new LuaField("RedPanel", get_RedPanel, set_RedPanel),
		new LuaField("YellowPanel", get_YellowPanel, set_YellowPanel),
		new LuaField("WhitePanel", get_WhitePanel, set_WhitePanel),
		new LuaField("EffectPanel", get_EffectPanel, set_EffectPanel),
		new LuaField("SignalPanel", get_SignalPanel, set_SignalPanel),
		new LuaField("mCountDown", get_mCountDown, set_mCountDown),
		new LuaField("mRankLabel", get_mRankLabel, set_mRankLabel),
		new LuaField("mLengthLabel", get_mLengthLabel, set_mLengthLabel),
		new LuaField("mLenghLabelDesc", get_mLenghLabelDesc, set_mLenghLabelDesc),
		new LuaField("preloadRed", get_preloadRed, set_preloadRed),
		new LuaField("preloadYellow", get_preloadYellow, set_preloadYellow),
		new LuaField("preloadWhite", get_preloadWhite, set_preloadWhite),
		new LuaField("preloadGreen", get_preloadGreen, set_preloadGreen),
		new LuaField("preloadRevenge", get_preloadRevenge, set_preloadRevenge),
		new LuaField("preloadDead", get_preloadDead, set_preloadDead),
		new LuaField("preloadAttack", get_preloadAttack, set_preloadAttack),
		new LuaField("preloadRun", get_preloadRun, set_preloadRun),
		new LuaField("preloadGroup", get_preloadGroup, set_preloadGroup),
		new LuaField("hudSub", get_hudSub, set_hudSub),
		new LuaField("fpsPanel", get_fpsPanel, set_fpsPanel),
		new LuaField("fpsValue", get_fpsValue, set_fpsValue),
		new LuaField("GreenStr", get_GreenStr, set_GreenStr),
		new LuaField("RedStr", get_RedStr, set_RedStr),
		new LuaField("WhiteStr", get_WhiteStr, set_WhiteStr),
		new LuaField("YellowStr", get_YellowStr, set_YellowStr),
		new LuaField("CrownStr", get_CrownStr, set_CrownStr),
		new LuaField("CrownSilverStr", get_CrownSilverStr, set_CrownSilverStr),
		new LuaField("CrownBronzeStr", get_CrownBronzeStr, set_CrownBronzeStr),
		new LuaField("RevengeStr", get_RevengeStr, set_RevengeStr),
		new LuaField("WhiteStarStr", get_WhiteStarStr, set_WhiteStarStr),
		new LuaField("WhiteStarStrWin", get_WhiteStarStrWin, set_WhiteStarStrWin),
		new LuaField("LightWhiteStr", get_LightWhiteStr, set_LightWhiteStr),
		new LuaField("EffectStr", get_EffectStr, set_EffectStr),
		new LuaField("ZombieEliteStr", get_ZombieEliteStr, set_ZombieEliteStr),
		new LuaField("ZRedStr", get_ZRedStr, set_ZRedStr),
		new LuaField("ZGreenStr", get_ZGreenStr, set_ZGreenStr),
		new LuaField("ZBlueStr", get_ZBlueStr, set_ZBlueStr),
		new LuaField("BigDeadStr", get_BigDeadStr, set_BigDeadStr),
		new LuaField("CallForAttackStr", get_CallForAttackStr, set_CallForAttackStr),
		new LuaField("FallInStr", get_FallInStr, set_FallInStr),
		new LuaField("RunStr", get_RunStr, set_RunStr),
		new LuaField("DiscoverZStr", get_DiscoverZStr, set_DiscoverZStr),
		new LuaField("DiscoverSStr", get_DiscoverSStr, set_DiscoverSStr),
		new LuaField("energy1", get_energy1, set_energy1),
		new LuaField("energy2", get_energy2, set_energy2),
		new LuaField("energy3", get_energy3, set_energy3),
		new LuaField("teamColorBlue", get_teamColorBlue, set_teamColorBlue),
		new LuaField("teamColorRed", get_teamColorRed, set_teamColorRed),
		new LuaField("teamColorYellow", get_teamColorYellow, set_teamColorYellow),
		new LuaField("teamColorGreen", get_teamColorGreen, set_teamColorGreen),
		new LuaField("teamColorPurple", get_teamColorPurple, set_teamColorPurple),
		new LuaField("EnemyIndicatorContainer", get_EnemyIndicatorContainer, set_EnemyIndicatorContainer),
		new LuaField("EnemyIndicator", get_EnemyIndicator, set_EnemyIndicator),
		new LuaField("EnemyIndicatorHiding", get_EnemyIndicatorHiding, set_EnemyIndicatorHiding),
		new LuaField("spritesWifi", get_spritesWifi, set_spritesWifi),
		new LuaField("sprites4G", get_sprites4G, set_sprites4G),
		new LuaField("indicatorWifi", get_indicatorWifi, set_indicatorWifi),
		new LuaField("indicator4g", get_indicator4g, set_indicator4g),
		new LuaField("pingTimeLabel", get_pingTimeLabel, set_pingTimeLabel),
		new LuaField("warningTime", get_warningTime, set_warningTime),
		new LuaField("radarSpriteSizeScale", get_radarSpriteSizeScale, set_radarSpriteSizeScale),
		new LuaField("revengeImgSize", get_revengeImgSize, set_revengeImgSize),
		new LuaField("playerImgSize", get_playerImgSize, set_playerImgSize),
		new LuaField("teamPlayerImgSize", get_teamPlayerImgSize, set_teamPlayerImgSize),
		new LuaField("mRadarTexSize", get_mRadarTexSize, set_mRadarTexSize),
		new LuaField("timeLeft", get_timeLeft, set_timeLeft),
		new LuaField("stop", get_stop, set_stop),
		new LuaField("mPosImgDict", get_mPosImgDict, set_mPosImgDict),
		new LuaField("mBigSnakeImgDict", get_mBigSnakeImgDict, set_mBigSnakeImgDict),
		new LuaField("mTeamSignalImgDict", get_mTeamSignalImgDict, set_mTeamSignalImgDict),
		new LuaField("LocalUpdateInterval", get_LocalUpdateInterval, set_LocalUpdateInterval),
		new LuaField("WatchGameUIInHUD", get_WatchGameUIInHUD, set_WatchGameUIInHUD),
		new LuaField("HUD_ONOFF", get_HUD_ONOFF, set_HUD_ONOFF),
		new LuaField("PosImgDict", get_PosImgDict, null),
	};

	/// <summary>
	/// Must run on a Lua state before any script uses hud; until then none of the names in regs or
	/// fields resolve from Lua.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The Lua-side name "hud" is the same string the method wrappers pass to
		// GetUnityObjectSelf, and MonoBehaviour is named as the base type of the registered class.
		LuaScriptMgr.RegisterLib(L, "hud", typeof(hud), regs, fields, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Bound to "New" in regs, so this is what a Lua call to hud.New reaches.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createhud(IntPtr L)
	{
		// Any attempt to construct a hud from Lua raises this error, so a hud must come into Lua
		// as an existing object.
		LuaDLL.luaL_error(L, "hud class does not have a constructor function");
		// Zero results: nothing is left on the stack for the caller.
		return 0;
	}

	/// <summary>
	/// Reads nothing from the stack, so any arguments passed from Lua are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached classType instead of calling GetType on an instance, so the result is
		// the same whether or not a hud exists.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Instance getter: slot 1 holds the value being indexed, and the field's current value is
	/// pushed as the single result. The same lookup and null handling appear in every instance
	/// getter and setter that follows.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRadar(IntPtr L)
	{
		// GetLuaObject maps the Lua value in slot 1 back to the C# object it wraps; a nil or a
		// value with no C# object behind it comes back null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A null passes through this cast unchanged, but a non-null object of some other type
		// makes the explicit cast throw InvalidCastException before the nil check is reached.
		hud obj = (hud)o;

		// The error text depends on what slot 1 actually was, so a script error tells apart
		// indexing a plain table from indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 is not a wrapped hud, so the member is reported as
			// unknown for that table.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRadar");
			}
			else
			{
				// Every other Lua type, nil included, is reported as indexing a nil value.
				LuaDLL.luaL_error(L, "attempt to index mRadar on a nil value");
			}
		}

		// set_mRadar stores a UnityEngine.UI.Image here, so Lua receives that Image component
		// wrapped as an object.
		LuaScriptMgr.Push(L, obj.mRadar);
		// One value, the field, is returned to Lua.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GreenPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GreenPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GreenPanel on a nil value");
			}
		}

		// The Panel fields are assigned GameObjects by their setters, so Lua gets the GameObject
		// itself rather than a component on it.
		LuaScriptMgr.Push(L, obj.GreenPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RedPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RedPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RedPanel on a nil value");
			}
		}

		// Pushes whatever reference the field holds at this moment, including a value assigned
		// earlier through set_RedPanel.
		LuaScriptMgr.Push(L, obj.RedPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_YellowPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name YellowPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index YellowPanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.YellowPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WhitePanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WhitePanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WhitePanel on a nil value");
			}
		}

		// WhitePanel and the other colour panels are independent fields; reading one has no effect
		// on the others.
		LuaScriptMgr.Push(L, obj.WhitePanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EffectPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EffectPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EffectPanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.EffectPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SignalPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SignalPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SignalPanel on a nil value");
			}
		}

		// SignalPanel is a GameObject like the colour panels.
		LuaScriptMgr.Push(L, obj.SignalPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCountDown(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCountDown");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCountDown on a nil value");
			}
		}

		// set_mCountDown stores a UnityEngine.UI.Text here, so Lua receives that Text component.
		LuaScriptMgr.Push(L, obj.mCountDown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRankLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRankLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRankLabel on a nil value");
			}
		}

		// mRankLabel is a Text, like mCountDown and mLengthLabel.
		LuaScriptMgr.Push(L, obj.mRankLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLengthLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLengthLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLengthLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mLengthLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLenghLabelDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLenghLabelDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLenghLabelDesc on a nil value");
			}
		}

		// The member is spelled mLenghLabelDesc in the fields table and on hud, and Lua must use
		// that exact spelling; mLengthLabel is a different field.
		LuaScriptMgr.Push(L, obj.mLenghLabelDesc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preloadRed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name preloadRed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index preloadRed on a nil value");
			}
		}

		// The preload fields for the four colours and for revenge hold Image components, as their
		// setters show.
		LuaScriptMgr.Push(L, obj.preloadRed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preloadYellow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name preloadYellow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index preloadYellow on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.preloadYellow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preloadWhite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name preloadWhite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index preloadWhite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.preloadWhite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preloadGreen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name preloadGreen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index preloadGreen on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.preloadGreen);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preloadRevenge(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name preloadRevenge");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index preloadRevenge on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.preloadRevenge);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preloadDead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name preloadDead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index preloadDead on a nil value");
			}
		}

		// Unlike the coloured preloads, preloadDead, preloadAttack, preloadRun and preloadGroup
		// are stored as GameObjects.
		LuaScriptMgr.Push(L, obj.preloadDead);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preloadAttack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name preloadAttack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index preloadAttack on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.preloadAttack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preloadRun(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name preloadRun");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index preloadRun on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.preloadRun);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preloadGroup(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name preloadGroup");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index preloadGroup on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.preloadGroup);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hudSub(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hudSub");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hudSub on a nil value");
			}
		}

		// hudSub is a GameObject, assigned by set_hudSub.
		LuaScriptMgr.Push(L, obj.hudSub);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fpsPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fpsPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fpsPanel on a nil value");
			}
		}

		// fpsPanel is a Transform, not a GameObject, so Lua gets the Transform component.
		LuaScriptMgr.Push(L, obj.fpsPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fpsValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fpsValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fpsValue on a nil value");
			}
		}

		// fpsValue is a Text component.
		LuaScriptMgr.Push(L, obj.fpsValue);
		return 1;
	}

	/// <summary>
	/// Static getter: there is no instance lookup, so slot 1 is neither read nor checked and the
	/// value is the same for every hud.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GreenStr(IntPtr L)
	{
		// Pushes the current static string; a nil or empty value is passed on as it is.
		LuaScriptMgr.Push(L, hud.GreenStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RedStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.RedStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WhiteStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.WhiteStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_YellowStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.YellowStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CrownStr(IntPtr L)
	{
		// CrownStr, CrownSilverStr and CrownBronzeStr are three separate static strings; changing
		// one through its setter leaves the others as they were.
		LuaScriptMgr.Push(L, hud.CrownStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CrownSilverStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.CrownSilverStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CrownBronzeStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.CrownBronzeStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RevengeStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.RevengeStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WhiteStarStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.WhiteStarStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WhiteStarStrWin(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.WhiteStarStrWin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LightWhiteStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.LightWhiteStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EffectStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.EffectStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ZombieEliteStr(IntPtr L)
	{
		// The Z-prefixed strings and ZombieEliteStr are static like the others and share one value
		// across all hud instances.
		LuaScriptMgr.Push(L, hud.ZombieEliteStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ZRedStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.ZRedStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ZGreenStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.ZGreenStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ZBlueStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.ZBlueStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BigDeadStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.BigDeadStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CallForAttackStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.CallForAttackStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FallInStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.FallInStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RunStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.RunStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DiscoverZStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.DiscoverZStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DiscoverSStr(IntPtr L)
	{
		// DiscoverZStr and DiscoverSStr are separate static strings with their own setters.
		LuaScriptMgr.Push(L, hud.DiscoverSStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_energy1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name energy1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index energy1 on a nil value");
			}
		}

		// energy1 is a float, since set_energy1 casts to float; Lua receives it as a number.
		LuaScriptMgr.Push(L, obj.energy1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_energy2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name energy2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index energy2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.energy2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_energy3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name energy3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index energy3 on a nil value");
			}
		}

		// energy3 follows the same float path as energy1 and energy2.
		LuaScriptMgr.Push(L, obj.energy3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_teamColorBlue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamColorBlue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamColorBlue on a nil value");
			}
		}

		// UnityEngine.Color is a struct, so the value pushed is read from the field at this
		// moment; later changes to the field are not seen by a value already in Lua, and changing
		// the value in Lua does not write back without set_teamColorBlue.
		LuaScriptMgr.Push(L, obj.teamColorBlue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_teamColorRed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamColorRed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamColorRed on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.teamColorRed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_teamColorYellow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamColorYellow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamColorYellow on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.teamColorYellow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_teamColorGreen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamColorGreen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamColorGreen on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.teamColorGreen);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_teamColorPurple(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamColorPurple");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamColorPurple on a nil value");
			}
		}

		// teamColorPurple is the last of the five team colour fields exposed here, each with its
		// own getter and setter.
		LuaScriptMgr.Push(L, obj.teamColorPurple);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EnemyIndicatorContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EnemyIndicatorContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EnemyIndicatorContainer on a nil value");
			}
		}

		// EnemyIndicatorContainer is a RectTransform, as stored by its setter.
		LuaScriptMgr.Push(L, obj.EnemyIndicatorContainer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EnemyIndicator(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EnemyIndicator");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EnemyIndicator on a nil value");
			}
		}

		// EnemyIndicator is an Image component.
		LuaScriptMgr.Push(L, obj.EnemyIndicator);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EnemyIndicatorHiding(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EnemyIndicatorHiding");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EnemyIndicatorHiding on a nil value");
			}
		}

		// EnemyIndicatorHiding is a bool; Lua receives true or false.
		LuaScriptMgr.Push(L, obj.EnemyIndicatorHiding);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spritesWifi(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spritesWifi");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spritesWifi on a nil value");
			}
		}

		// The Sprite array goes through PushArray, not Push, so it reaches Lua through the array
		// path rather than as a single object.
		LuaScriptMgr.PushArray(L, obj.spritesWifi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sprites4G(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sprites4G");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sprites4G on a nil value");
			}
		}

		// sprites4G is pushed the same way as spritesWifi; the two arrays are independent fields.
		LuaScriptMgr.PushArray(L, obj.sprites4G);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_indicatorWifi(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name indicatorWifi");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index indicatorWifi on a nil value");
			}
		}

		// indicatorWifi is an Image, a different field from the spritesWifi array.
		LuaScriptMgr.Push(L, obj.indicatorWifi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_indicator4g(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name indicator4g");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index indicator4g on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.indicator4g);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pingTimeLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pingTimeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pingTimeLabel on a nil value");
			}
		}

		// pingTimeLabel is a Text component.
		LuaScriptMgr.Push(L, obj.pingTimeLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_warningTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name warningTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index warningTime on a nil value");
			}
		}

		// warningTime is an int, so Lua sees a whole number.
		LuaScriptMgr.Push(L, obj.warningTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_radarSpriteSizeScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name radarSpriteSizeScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index radarSpriteSizeScale on a nil value");
			}
		}

		// radarSpriteSizeScale is a float.
		LuaScriptMgr.Push(L, obj.radarSpriteSizeScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_revengeImgSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name revengeImgSize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index revengeImgSize on a nil value");
			}
		}

		// revengeImgSize, playerImgSize and teamPlayerImgSize are ints set by truncating the Lua
		// number.
		LuaScriptMgr.Push(L, obj.revengeImgSize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerImgSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerImgSize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerImgSize on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.playerImgSize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_teamPlayerImgSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamPlayerImgSize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamPlayerImgSize on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.teamPlayerImgSize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRadarTexSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRadarTexSize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRadarTexSize on a nil value");
			}
		}

		// mRadarTexSize is an int.
		LuaScriptMgr.Push(L, obj.mRadarTexSize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timeLeft(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timeLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timeLeft on a nil value");
			}
		}

		// timeLeft is a float, set through set_timeLeft.
		LuaScriptMgr.Push(L, obj.timeLeft);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stop on a nil value");
			}
		}

		// stop is a bool field on the instance.
		LuaScriptMgr.Push(L, obj.stop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mPosImgDict(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPosImgDict");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPosImgDict on a nil value");
			}
		}

		// The dictionary goes through PushObject as a general C# object; its type is
		// Dictionary<UInt64, PosImg>, matching what set_mPosImgDict requires.
		LuaScriptMgr.PushObject(L, obj.mPosImgDict);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBigSnakeImgDict(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBigSnakeImgDict");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBigSnakeImgDict on a nil value");
			}
		}

		// mBigSnakeImgDict has the same dictionary type as mPosImgDict but is a separate field.
		LuaScriptMgr.PushObject(L, obj.mBigSnakeImgDict);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTeamSignalImgDict(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamSignalImgDict");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamSignalImgDict on a nil value");
			}
		}

		// mTeamSignalImgDict is the third dictionary of the same type.
		LuaScriptMgr.PushObject(L, obj.mTeamSignalImgDict);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LocalUpdateInterval(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LocalUpdateInterval");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LocalUpdateInterval on a nil value");
			}
		}

		// LocalUpdateInterval is a float; ResetLocalUpdate is a separate method reachable through
		// regs.
		LuaScriptMgr.Push(L, obj.LocalUpdateInterval);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WatchGameUIInHUD(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WatchGameUIInHUD");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WatchGameUIInHUD on a nil value");
			}
		}

		// The field is named WatchGameUIInHUD, but set_WatchGameUIInHUD stores a component of type
		// WatchHUDInGame.
		LuaScriptMgr.Push(L, obj.WatchGameUIInHUD);
		return 1;
	}

	/// <summary>
	/// Static bool getter: no instance is needed, and the value is shared by every hud.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HUD_ONOFF(IntPtr L)
	{
		LuaScriptMgr.Push(L, hud.HUD_ONOFF);
		return 1;
	}

	/// <summary>
	/// PosImgDict has no setter in the fields table, so this getter is its only Lua access.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PosImgDict(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PosImgDict");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PosImgDict on a nil value");
			}
		}

		// PushObject is used here as for the other dictionaries.
		LuaScriptMgr.PushObject(L, obj.PosImgDict);
		return 1;
	}

	/// <summary>
	/// Instance setter: slot 1 is the hud being written to and slot 3 the new value. Slot 2 is not
	/// read. The slot-1 checks and messages match the getter's.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRadar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRadar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRadar on a nil value");
			}
		}

		// GetUnityObject reads slot 3 asking for an Image, and the result is cast to Image before
		// it replaces the field.
		obj.mRadar = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		// Zero results, so the assignment expression in Lua gets nothing back from this call.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GreenPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GreenPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GreenPanel on a nil value");
			}
		}

		// GreenPanel takes a GameObject from slot 3.
		obj.GreenPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RedPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RedPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RedPanel on a nil value");
			}
		}

		obj.RedPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_YellowPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name YellowPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index YellowPanel on a nil value");
			}
		}

		// YellowPanel follows the same GameObject path as the other panels.
		obj.YellowPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WhitePanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WhitePanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WhitePanel on a nil value");
			}
		}

		obj.WhitePanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EffectPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EffectPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EffectPanel on a nil value");
			}
		}

		obj.EffectPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SignalPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SignalPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SignalPanel on a nil value");
			}
		}

		// SignalPanel takes a GameObject.
		obj.SignalPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCountDown(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCountDown");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCountDown on a nil value");
			}
		}

		// mCountDown takes a Text component from slot 3.
		obj.mCountDown = (UnityEngine.UI.Text)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Text));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRankLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRankLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRankLabel on a nil value");
			}
		}

		obj.mRankLabel = (UnityEngine.UI.Text)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Text));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLengthLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLengthLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLengthLabel on a nil value");
			}
		}

		obj.mLengthLabel = (UnityEngine.UI.Text)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Text));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLenghLabelDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLenghLabelDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLenghLabelDesc on a nil value");
			}
		}

		// The setter uses the field name as it stands, mLenghLabelDesc, with a Text value.
		obj.mLenghLabelDesc = (UnityEngine.UI.Text)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Text));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preloadRed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name preloadRed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index preloadRed on a nil value");
			}
		}

		// preloadRed takes an Image, like the other coloured preloads and preloadRevenge.
		obj.preloadRed = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preloadYellow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name preloadYellow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index preloadYellow on a nil value");
			}
		}

		obj.preloadYellow = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preloadWhite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name preloadWhite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index preloadWhite on a nil value");
			}
		}

		obj.preloadWhite = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preloadGreen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name preloadGreen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index preloadGreen on a nil value");
			}
		}

		obj.preloadGreen = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preloadRevenge(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name preloadRevenge");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index preloadRevenge on a nil value");
			}
		}

		obj.preloadRevenge = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preloadDead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name preloadDead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index preloadDead on a nil value");
			}
		}

		// preloadDead takes a GameObject, unlike the Image preloads above it.
		obj.preloadDead = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preloadAttack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name preloadAttack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index preloadAttack on a nil value");
			}
		}

		obj.preloadAttack = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preloadRun(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name preloadRun");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index preloadRun on a nil value");
			}
		}

		obj.preloadRun = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preloadGroup(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name preloadGroup");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index preloadGroup on a nil value");
			}
		}

		obj.preloadGroup = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hudSub(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hudSub");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hudSub on a nil value");
			}
		}

		// hudSub takes a GameObject.
		obj.hudSub = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fpsPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fpsPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fpsPanel on a nil value");
			}
		}

		// fpsPanel takes a Transform, so passing a GameObject's Transform is what this conversion
		// asks for.
		obj.fpsPanel = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fpsValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fpsValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fpsValue on a nil value");
			}
		}

		// fpsValue takes a Text component.
		obj.fpsValue = (UnityEngine.UI.Text)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Text));
		return 0;
	}

	/// <summary>
	/// Static setter: slot 1 is not looked up or checked, so it stores the value whatever the
	/// receiver is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GreenStr(IntPtr L)
	{
		// GetString reads slot 3; the new string replaces the static value for every hud at once.
		hud.GreenStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RedStr(IntPtr L)
	{
		// RedStr is replaced the same way; no other Str field changes.
		hud.RedStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WhiteStr(IntPtr L)
	{
		hud.WhiteStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_YellowStr(IntPtr L)
	{
		hud.YellowStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CrownStr(IntPtr L)
	{
		hud.CrownStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CrownSilverStr(IntPtr L)
	{
		hud.CrownSilverStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CrownBronzeStr(IntPtr L)
	{
		hud.CrownBronzeStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RevengeStr(IntPtr L)
	{
		hud.RevengeStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WhiteStarStr(IntPtr L)
	{
		hud.WhiteStarStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WhiteStarStrWin(IntPtr L)
	{
		// WhiteStarStrWin is a separate static string from WhiteStarStr.
		hud.WhiteStarStrWin = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LightWhiteStr(IntPtr L)
	{
		hud.LightWhiteStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EffectStr(IntPtr L)
	{
		hud.EffectStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ZombieEliteStr(IntPtr L)
	{
		// ZombieEliteStr is set the same way from slot 3.
		hud.ZombieEliteStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ZRedStr(IntPtr L)
	{
		hud.ZRedStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ZGreenStr(IntPtr L)
	{
		hud.ZGreenStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ZBlueStr(IntPtr L)
	{
		hud.ZBlueStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BigDeadStr(IntPtr L)
	{
		hud.BigDeadStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CallForAttackStr(IntPtr L)
	{
		hud.CallForAttackStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FallInStr(IntPtr L)
	{
		hud.FallInStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RunStr(IntPtr L)
	{
		hud.RunStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DiscoverZStr(IntPtr L)
	{
		hud.DiscoverZStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DiscoverSStr(IntPtr L)
	{
		hud.DiscoverSStr = LuaScriptMgr.GetString(L, 3);
		// DiscoverSStr is the last of the static strings set from slot 3.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_energy1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name energy1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index energy1 on a nil value");
			}
		}

		// GetNumber yields a double that is narrowed to float; for example 0.1 becomes
		// 0.100000001490116.
		obj.energy1 = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_energy2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name energy2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index energy2 on a nil value");
			}
		}

		obj.energy2 = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_energy3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name energy3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index energy3 on a nil value");
			}
		}

		// energy3 gets the same double-to-float narrowing as energy1.
		obj.energy3 = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_teamColorBlue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamColorBlue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamColorBlue on a nil value");
			}
		}

		// GetColor converts the Lua value in slot 3 to a UnityEngine.Color.
		obj.teamColorBlue = LuaScriptMgr.GetColor(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_teamColorRed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamColorRed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamColorRed on a nil value");
			}
		}

		obj.teamColorRed = LuaScriptMgr.GetColor(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_teamColorYellow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamColorYellow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamColorYellow on a nil value");
			}
		}

		obj.teamColorYellow = LuaScriptMgr.GetColor(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_teamColorGreen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamColorGreen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamColorGreen on a nil value");
			}
		}

		obj.teamColorGreen = LuaScriptMgr.GetColor(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_teamColorPurple(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamColorPurple");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamColorPurple on a nil value");
			}
		}

		// teamColorPurple is set the same way as the other four team colours.
		obj.teamColorPurple = LuaScriptMgr.GetColor(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EnemyIndicatorContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EnemyIndicatorContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EnemyIndicatorContainer on a nil value");
			}
		}

		// EnemyIndicatorContainer takes a RectTransform from slot 3.
		obj.EnemyIndicatorContainer = (UnityEngine.RectTransform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.RectTransform));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EnemyIndicator(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EnemyIndicator");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EnemyIndicator on a nil value");
			}
		}

		// EnemyIndicator takes an Image.
		obj.EnemyIndicator = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EnemyIndicatorHiding(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EnemyIndicatorHiding");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EnemyIndicatorHiding on a nil value");
			}
		}

		// GetBoolean reads slot 3 as a bool.
		obj.EnemyIndicatorHiding = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spritesWifi(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spritesWifi");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spritesWifi on a nil value");
			}
		}

		// GetArrayObject builds a Sprite array from slot 3 and replaces the array reference held
		// in spritesWifi.
		obj.spritesWifi = LuaScriptMgr.GetArrayObject<UnityEngine.Sprite>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sprites4G(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sprites4G");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sprites4G on a nil value");
			}
		}

		// sprites4G is replaced the same way, independently of spritesWifi.
		obj.sprites4G = LuaScriptMgr.GetArrayObject<UnityEngine.Sprite>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_indicatorWifi(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name indicatorWifi");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index indicatorWifi on a nil value");
			}
		}

		// indicatorWifi takes an Image.
		obj.indicatorWifi = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_indicator4g(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name indicator4g");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index indicator4g on a nil value");
			}
		}

		obj.indicator4g = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pingTimeLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pingTimeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pingTimeLabel on a nil value");
			}
		}

		// pingTimeLabel takes a Text component.
		obj.pingTimeLabel = (UnityEngine.UI.Text)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Text));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_warningTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name warningTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index warningTime on a nil value");
			}
		}

		// The cast truncates toward zero: 9.7 becomes 9 and -0.5 becomes 0.
		obj.warningTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_radarSpriteSizeScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name radarSpriteSizeScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index radarSpriteSizeScale on a nil value");
			}
		}

		// radarSpriteSizeScale is narrowed from double to float.
		obj.radarSpriteSizeScale = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_revengeImgSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name revengeImgSize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index revengeImgSize on a nil value");
			}
		}

		// Truncated like warningTime, so 12.99 is stored as 12.
		obj.revengeImgSize = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerImgSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerImgSize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerImgSize on a nil value");
			}
		}

		obj.playerImgSize = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_teamPlayerImgSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamPlayerImgSize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamPlayerImgSize on a nil value");
			}
		}

		// teamPlayerImgSize is truncated to an int in the same way.
		obj.teamPlayerImgSize = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRadarTexSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRadarTexSize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRadarTexSize on a nil value");
			}
		}

		// mRadarTexSize is truncated to an int in the same way.
		obj.mRadarTexSize = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timeLeft(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timeLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timeLeft on a nil value");
			}
		}

		// timeLeft is narrowed to float.
		obj.timeLeft = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stop on a nil value");
			}
		}

		// stop takes a bool from slot 3.
		obj.stop = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mPosImgDict(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPosImgDict");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPosImgDict on a nil value");
			}
		}

		// GetNetObject asks for exactly Dictionary<UInt64, PosImg>. The field's reference is
		// replaced, so entries in the previous dictionary are no longer reached through
		// mPosImgDict.
		obj.mPosImgDict = (System.Collections.Generic.Dictionary<System.UInt64, PosImg>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.UInt64, PosImg>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBigSnakeImgDict(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBigSnakeImgDict");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBigSnakeImgDict on a nil value");
			}
		}

		// mBigSnakeImgDict is replaced with the dictionary from slot 3, with the same type
		// requirement.
		obj.mBigSnakeImgDict = (System.Collections.Generic.Dictionary<System.UInt64, PosImg>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.UInt64, PosImg>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTeamSignalImgDict(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamSignalImgDict");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamSignalImgDict on a nil value");
			}
		}

		// mTeamSignalImgDict is replaced the same way.
		obj.mTeamSignalImgDict = (System.Collections.Generic.Dictionary<System.UInt64, PosImg>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.UInt64, PosImg>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LocalUpdateInterval(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LocalUpdateInterval");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LocalUpdateInterval on a nil value");
			}
		}

		// LocalUpdateInterval is narrowed to float.
		obj.LocalUpdateInterval = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WatchGameUIInHUD(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		hud obj = (hud)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WatchGameUIInHUD");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WatchGameUIInHUD on a nil value");
			}
		}

		// The value must convert to a WatchHUDInGame component; the field name and the type name
		// differ in word order.
		obj.WatchGameUIInHUD = (WatchHUDInGame)LuaScriptMgr.GetUnityObject(L, 3, typeof(WatchHUDInGame));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HUD_ONOFF(IntPtr L)
	{
		// Static bool set from slot 3, shared by every hud.
		hud.HUD_ONOFF = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Expects three slots counting self: the hud, a Protocol.BattleSignalButtonArray and a stage
	/// number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateTeamCtrlPanel(IntPtr L)
	{
		// CheckArgsCount is given the expected count including self, so a Lua call with a missing
		// or extra argument does not match it.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// GetUnityObjectSelf resolves slot 1 to the hud instance, passing "hud" as the type name.
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// GetNetObject asks for the exact C# type, so slot 2 has to be a
		// Protocol.BattleSignalButtonArray object from C#, not a Lua table.
		Protocol.BattleSignalButtonArray buttons = (Protocol.BattleSignalButtonArray)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.BattleSignalButtonArray));
		// The stage number is truncated toward zero, so 2.0 and 2.9 both give stage 2.
		int stage = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.UpdateTeamCtrlPanel(buttons, stage);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHudActive(IntPtr L)
	{
		// Self plus one bool; this wrapper calls hud.SetHudActive, a different method from the
		// SetActive wrapper below.
		LuaScriptMgr.CheckArgsCount(L, 2);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		System.Boolean show = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetHudActive(show);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetActive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		System.Boolean show = LuaScriptMgr.GetBoolean(L, 2);
		// Calls the SetActive method declared on hud with the bool from slot 2.
		obj.SetActive(show);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetColorByTeamId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// The team id is truncated to int before lookup, so 1.5 selects team 1.
		int id = (int)LuaScriptMgr.GetNumber(L, 2);
		// The colour comes back from hud.GetColorByTeamId and is pushed as a Color value.
		UnityEngine.Color o = obj.GetColorByTeamId(id);
		LuaScriptMgr.Push(L, o);
		// One result, the colour, is returned to Lua.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateRadarZombieMode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// Slot 2 must be a Protocol.CSZombieModeOverviewNtf object.
		Protocol.CSZombieModeOverviewNtf info = (Protocol.CSZombieModeOverviewNtf)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.CSZombieModeOverviewNtf));
		obj.UpdateRadarZombieMode(info);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateTeamModeRadar(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// Takes only self; any data the radar needs comes from the hud's own state.
		obj.UpdateTeamModeRadar();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateRadar(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// Takes only self and forwards to hud.UpdateRadar.
		obj.UpdateRadar();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DisableUnusedImgZombieMode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// Uses the same notification type as UpdateRadarZombieMode.
		Protocol.CSZombieModeOverviewNtf info = (Protocol.CSZombieModeOverviewNtf)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.CSZombieModeOverviewNtf));
		obj.DisableUnusedImgZombieMode(info);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DisableUnusedImg(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// Takes a Protocol.SnakeBattleRankInfoNtf, a different type from the zombie-mode variant.
		Protocol.SnakeBattleRankInfoNtf info = (Protocol.SnakeBattleRankInfoNtf)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.SnakeBattleRankInfoNtf));
		obj.DisableUnusedImg(info);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdatePosImgDictZombieMode(IntPtr L)
	{
		// Five slots counting self: user id, position, index and image size.
		LuaScriptMgr.CheckArgsCount(L, 5);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// The Lua number is a double, which holds whole numbers exactly only up to 2^53,
		// 9007199254740992; ids above that reach UInt64 as the nearest representable double.
		UInt64 userID = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		// GetVector2 converts slot 3 to a UnityEngine.Vector2.
		UnityEngine.Vector2 pos = LuaScriptMgr.GetVector2(L, 3);
		int index = (int)LuaScriptMgr.GetNumber(L, 4);
		// index and imgSize are truncated to ints, so 32.9 gives an image size of 32.
		int imgSize = (int)LuaScriptMgr.GetNumber(L, 5);
		obj.UpdatePosImgDictZombieMode(userID, pos, index, imgSize);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DelPosImg(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// Same double-to-UInt64 conversion as UpdatePosImgDictZombieMode, so the id must match the
		// key used there to address the same entry.
		UInt64 userID = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		obj.DelPosImg(userID);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnUse(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// Takes only self and forwards to hud.OnUse.
		obj.OnUse();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RecycleMiniMapObj(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// Takes only self.
		obj.RecycleMiniMapObj();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnRecycle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// Takes only self; OnRecycle and OnUse are separate entries in regs.
		obj.OnRecycle();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// Init returns an IEnumerator, and this wrapper only hands it back; nothing here advances
		// it.
		System.Collections.IEnumerator o = obj.Init();
		// The enumerator is pushed as one result for Lua to keep or pass on.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RecyclePanels(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// Takes only self.
		obj.RecyclePanels();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateSignalState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// Takes only self and forwards to hud.UpdateSignalState.
		obj.UpdateSignalState();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdatePlayerImgColor(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// The team id is truncated to an int.
		int teamID = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.UpdatePlayerImgColor(teamID);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdatePlayerImgColorZombieMode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// The value from slot 2 is truncated to an int and passed as pCamp.
		int pCamp = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.UpdatePlayerImgColorZombieMode(pCamp);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AngleSigned(IntPtr L)
	{
		// Four slots: self and three Vector3 values, read in order as v1, v2 and n.
		LuaScriptMgr.CheckArgsCount(L, 4);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		UnityEngine.Vector3 v1 = LuaScriptMgr.GetVector3(L, 2);
		UnityEngine.Vector3 v2 = LuaScriptMgr.GetVector3(L, 3);
		UnityEngine.Vector3 n = LuaScriptMgr.GetVector3(L, 4);
		// The float from hud.AngleSigned is pushed as one Lua number.
		float o = obj.AngleSigned(v1, v2, n);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetLocalUpdate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// Takes only self.
		obj.ResetLocalUpdate();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsRevenger(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// Same double-to-UInt64 conversion as the other id arguments, exact only up to 2^53.
		UInt64 uid = (UInt64)LuaScriptMgr.GetNumber(L, 2);
		System.Boolean o = obj.IsRevenger(uid);
		// One bool result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateRankList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// Takes only self.
		obj.UpdateRankList();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReSetRank(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// The Lua name ReSetRank keeps the capitalisation of the hud method.
		obj.ReSetRank();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateServerLeftTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// msec is narrowed to float, which keeps whole milliseconds exact only up to 2^24,
		// 16777216 ms or about 4.66 hours.
		float msec = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.UpdateServerLeftTime(msec);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateTeamScore(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		float val = (float)LuaScriptMgr.GetNumber(L, 2);
		// The value is narrowed to float and the id truncated to int before the call.
		int id = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.UpdateTeamScore(val, id);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateCoupleTeamScore(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		float hp = (float)LuaScriptMgr.GetNumber(L, 2);
		// hp is narrowed to float and id truncated to int, in the same order as UpdateTeamScore.
		int id = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.UpdateCoupleTeamScore(hp, id);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBattleMapSizeChange(IntPtr L)
	{
		// Self plus an Zalvolio.Event fetched by its exact C# type; a Lua table does not qualify.
		LuaScriptMgr.CheckArgsCount(L, 2);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		Zalvolio.Event arg = (Zalvolio.Event)LuaScriptMgr.GetNetObject(L, 2, typeof(Zalvolio.Event));
		// Forwards the event unchanged; only the hud handler differs from OnBackLobbyStage below.
		obj.OnBattleMapSizeChange(arg);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBackLobbyStage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// Slot 2 has to be a Zalvolio.Event object, read the same way as in OnBattleMapSizeChange.
		Zalvolio.Event arg0 = (Zalvolio.Event)LuaScriptMgr.GetNetObject(L, 2, typeof(Zalvolio.Event));
		obj.OnBackLobbyStage(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowCoolDownText(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		hud obj = (hud)LuaScriptMgr.GetUnityObjectSelf(L, 1, "hud");
		// The flag from slot 2 is read as a bool before the call.
		System.Boolean bEnable = LuaScriptMgr.GetBoolean(L, 2);
		obj.ShowCoolDownText(bEnable);
		return 0;
	}

	/// <summary>
	/// Bound to "__eq" in regs, so Lua's == on two hud values comes here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// as gives null instead of throwing when slot 1 is not a UnityEngine.Object.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == is Unity's overload, so a destroyed hud compares equal to null,
		// and two values that are both not Unity objects both become null and compare equal.
		bool o = obj1 == obj2;
		// The bool is pushed as the single result of the comparison.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
