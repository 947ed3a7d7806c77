/*
 * Lets Lua scripts drive the audio manager: loading and unloading audio, playing and stopping
 * sounds and music, volume and on/off flags, and state, switch and RTPC parameters. Register must
 * run on a Lua state before any callback here can be reached. It passes a method table and three
 * field accessors to LuaScriptMgr.RegisterLib. Instance callbacks expect the manager in slot 1, as
 * a colon call supplies it, and check the total slot count before they convert the rest. The field
 * accessors follow the stack layout Lua uses for indexing and assignment, and Inst reads the
 * static instance with no self.
 */
using System;
using UnityEngine;
using uLuaInterface;

/// <summary>
/// Exposes Zalvolio.AudioManager to Lua. Each callback reads its arguments from the Lua stack, calls
/// the manager and returns how many values it pushed back.
/// </summary>
public class Zalvolio_AudioManagerWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes, so scripts can get the System.Type of the manager.
	/// </summary>
	static Type classType = typeof(Zalvolio.AudioManager);

	public static void Register(IntPtr L)
	{
		// Each entry maps a name that Lua can see to a callback; New and __eq sit in the same
		// table, so construction and equality checks from Lua both go through this wrapper.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("LoadAudios", LoadAudios),
			new LuaMethod("LoadEnveroment", LoadEnveroment),
			new LuaMethod("UnloadAudios", UnloadAudios),
			new LuaMethod("UnloadEveroment", UnloadEveroment),
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("PlayEvent", PlayEvent),
			new LuaMethod("PlayBGM", PlayBGM),
			new LuaMethod("StopBGM", StopBGM),
			new LuaMethod("PlaySound", PlaySound),
			new LuaMethod("Reset", Reset),
			new LuaMethod("StopSound", StopSound),
			new LuaMethod("LoadSound", LoadSound),
			new LuaMethod("UnloadSound", UnloadSound),
			new LuaMethod("SetVolume", SetVolume),
			new LuaMethod("SetSFXOpen", SetSFXOpen),
			new LuaMethod("GetSFXOpen", GetSFXOpen),
			new LuaMethod("SetBGMOpen", SetBGMOpen),
			new LuaMethod("GetBGMOpen", GetBGMOpen),
			new LuaMethod("SetState", SetState),
			new LuaMethod("SetSwitch", SetSwitch),
			new LuaMethod("SetObjectPosition", SetObjectPosition),
			new LuaMethod("SetRTPC", SetRTPC),
			new LuaMethod("New", _CreateZalvolio_AudioManager),		
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field has a getter and setter pair, except Inst, which has no setter, so no C# code
		// here handles an assignment to Inst from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("strAudioBasePath", get_strAudioBasePath, set_strAudioBasePath),
			new LuaField("_luaMgr", get__luaMgr, set__luaMgr),
			new LuaField("Inst", get_Inst, null),
		};

		// Registers the type under its dotted Lua name and passes MonoBehaviour to RegisterLib as
		// the base type.
		LuaScriptMgr.RegisterLib(L, "Zalvolio.AudioManager", typeof(Zalvolio.AudioManager), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_AudioManager(IntPtr L)
	{
		// The manager is a MonoBehaviour, so calling New from Lua always raises a Lua error
		// instead of creating one.
		LuaDLL.luaL_error(L, "Zalvolio.AudioManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_strAudioBasePath(IntPtr L)
	{
		// Slot 1 holds the value being indexed, and a null result means no manager was found
		// there; the error text tells a Lua table, which just lacks this member, apart from any
		// other value such as nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name strAudioBasePath");
			else
				LuaDLL.luaL_error(L, "attempt to index strAudioBasePath on a nil value");
		}

		LuaScriptMgr.Push(L, obj.strAudioBasePath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__luaMgr(IntPtr L)
	{
		// Handles a missing manager the same way as get_strAudioBasePath, with messages that name
		// _luaMgr.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name _luaMgr");
			else
				LuaDLL.luaL_error(L, "attempt to index _luaMgr on a nil value");
		}

		LuaScriptMgr.Push(L, obj._luaMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Inst(IntPtr L)
	{
		// Inst is static, so nothing is read from the stack; whatever Inst holds at call time is
		// pushed.
		LuaScriptMgr.Push(L, Zalvolio.AudioManager.Inst);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_strAudioBasePath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A missing manager raises the same errors as the getter before any assignment takes
		// place.
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name strAudioBasePath");
			else
				LuaDLL.luaL_error(L, "attempt to index strAudioBasePath on a nil value");
		}

		// During an assignment the stack holds the object, then the key, then the new value, so
		// the string is read from slot 3.
		obj.strAudioBasePath = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__luaMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name _luaMgr");
			else
				LuaDLL.luaL_error(L, "attempt to index _luaMgr on a nil value");
		}

		// The new value in slot 3 is converted as a Unity object of type LuaManager before the
		// cast.
		obj._luaMgr = (Zalvolio.LuaManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(Zalvolio.LuaManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAudios(IntPtr L)
	{
		// The count includes self, so 1 means a call with no explicit arguments, such as
		// mgr:LoadAudios().
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		obj.LoadAudios();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadEnveroment(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		// The manager's bool result is pushed, so Lua receives exactly one return value.
		bool o = obj.LoadEnveroment();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnloadAudios(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		obj.UnloadAudios();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnloadEveroment(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		bool o = obj.UnloadEveroment();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		// Init's boolean result goes back to Lua unchanged; this wrapper does not act on it.
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayEvent(IntPtr L)
	{
		// Three slots: self, the event name and the GameObject the event is played on.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		string name = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.GameObject go = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		obj.PlayEvent(name, go);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayBGM(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Two slots: self and the track name; unlike PlayEvent and PlaySound, no GameObject is
		// taken.
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		string name = LuaScriptMgr.GetLuaString(L, 2);
		obj.PlayBGM(name);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopBGM(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		obj.StopBGM();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlaySound(IntPtr L)
	{
		// Five slots: self, name, GameObject, channel and loop.
		LuaScriptMgr.CheckArgsCount(L, 5);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		string name = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.GameObject go = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		// Lua numbers arrive as doubles and the int cast truncates toward zero, so 2.9 becomes
		// channel 2 and -0.5 becomes 0; loop is converted the same way.
		int channel = (int)LuaScriptMgr.GetNumber(L, 4);
		int loop = (int)LuaScriptMgr.GetNumber(L, 5);
		obj.PlaySound(name, go, channel, loop);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopSound(IntPtr L)
	{
		// The overload is chosen by stack size instead of CheckArgsCount: mgr:StopSound(name)
		// gives 2 slots and calls StopSound(name), while mgr:StopSound(name, 1) gives 3 and also
		// passes channel 1.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
			string name = LuaScriptMgr.GetLuaString(L, 2);
			obj.StopSound(name);
			return 0;
		}
		else if (count == 3)
		{
			Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
			string name = LuaScriptMgr.GetLuaString(L, 2);
			int channel = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.StopSound(name, channel);
			return 0;
		}
		else
		{
			// Any other count, including a bare call with only self, raises a Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.AudioManager.StopSound");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadSound(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		string name = LuaScriptMgr.GetLuaString(L, 2);
		obj.LoadSound(name);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnloadSound(IntPtr L)
	{
		// Mirrors LoadSound: self plus the name of the sound to release.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		string name = LuaScriptMgr.GetLuaString(L, 2);
		obj.UnloadSound(name);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVolume(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		// The type must be a SoundType value, such as Zalvolio.AudioManager.SoundType.Bgm, and not
		// a plain number; IntToEnum turns a number into one.
		Zalvolio.AudioManager.SoundType type = (Zalvolio.AudioManager.SoundType)LuaScriptMgr.GetNetObject(L, 2, typeof(Zalvolio.AudioManager.SoundType));
		// The volume is narrowed from a Lua double to float before it reaches the manager; no
		// range is enforced here.
		float volume = (float)LuaScriptMgr.GetNumber(L, 3);
		obj.SetVolume(type, volume);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSFXOpen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		// Both flags are read as booleans from slots 2 and 3 and passed on unchanged; SetBGMOpen
		// uses the same layout.
		bool isOpen = LuaScriptMgr.GetBoolean(L, 2);
		bool effective = LuaScriptMgr.GetBoolean(L, 3);
		obj.SetSFXOpen(isOpen, effective);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSFXOpen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		// Returns the manager's current flag as one Lua boolean; unlike the setter, it takes no
		// effective argument.
		bool o = obj.GetSFXOpen();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBGMOpen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		bool isOpen = LuaScriptMgr.GetBoolean(L, 2);
		bool effective = LuaScriptMgr.GetBoolean(L, 3);
		obj.SetBGMOpen(isOpen, effective);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBGMOpen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		bool o = obj.GetBGMOpen();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		// Both strings come from slots 2 and 3 and are passed on in that order; SetSwitch uses the
		// same layout.
		string stateGroup = LuaScriptMgr.GetLuaString(L, 2);
		string state = LuaScriptMgr.GetLuaString(L, 3);
		obj.SetState(stateGroup, state);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSwitch(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		string switchGroup = LuaScriptMgr.GetLuaString(L, 2);
		string state = LuaScriptMgr.GetLuaString(L, 3);
		obj.SetSwitch(switchGroup, state);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetObjectPosition(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		// The sound id is truncated to int, and position and forward are each read as a Vector3
		// from slots 3 and 4.
		int soundId = (int)LuaScriptMgr.GetNumber(L, 2);
		UnityEngine.Vector3 position = LuaScriptMgr.GetVector3(L, 3);
		UnityEngine.Vector3 forward = LuaScriptMgr.GetVector3(L, 4);
		obj.SetObjectPosition(soundId, position, forward);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRTPC(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.AudioManager obj = (Zalvolio.AudioManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager");
		string rtpcName = LuaScriptMgr.GetLuaString(L, 2);
		// The RTPC value is narrowed to float, so a Lua double such as 0.1 becomes the nearest
		// float value.
		float value = (float)LuaScriptMgr.GetNumber(L, 3);
		obj.SetRTPC(rtpcName, value);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// A value that is not a UnityEngine.Object becomes null through the as cast, so two such
		// values compare equal; for Unity objects the overloaded == of UnityEngine.Object applies,
		// and under it a destroyed object also equals null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
