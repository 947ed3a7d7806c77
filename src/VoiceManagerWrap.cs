/*
 * Exposes the VoiceManager MonoBehaviour to Lua scripts through the uLua bridge. Register builds
 * one table of method bindings and one of property accessors, then hands both to
 * LuaScriptMgr.RegisterLib under the name "VoiceManager". Most bindings are static callbacks that
 * take the Lua state, check the argument count, fetch the VoiceManager instance from stack slot 1,
 * and read the remaining arguments from slot 2 onward, casting Lua numbers to the C# parameter
 * types. They then call the matching instance method and push any result, returning the number of
 * values they pushed. Callback parameters accept either a Lua function, which is wrapped in an
 * Action<bool> that calls back into Lua, or a .NET delegate object.
 */
using System;
using uLuaInterface;

public class VoiceManagerWrap
{
	/// <summary>
	/// Called once with the Lua state to install the bindings. The type passed to RegisterLib is
	/// VoiceManager, with UnityEngine.MonoBehaviour given as its base type.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The string in each entry is the name Lua code uses. "New" maps to a function that only
		// raises an error, and "__eq" makes Lua's == operator on two instances run Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("CreateEngine", CreateEngine),
			new LuaMethod("DestroyEngine", DestroyEngine),
			new LuaMethod("JoinBigRoom", JoinBigRoom),
			new LuaMethod("JoinSmallRoom", JoinSmallRoom),
			new LuaMethod("QuitRoom", QuitRoom),
			new LuaMethod("SetSpeakerVolume", SetSpeakerVolume),
			new LuaMethod("GetSpeakerLevel", GetSpeakerLevel),
			new LuaMethod("TestMic", TestMic),
			new LuaMethod("OpenMic", OpenMic),
			new LuaMethod("CloseMic", CloseMic),
			new LuaMethod("OpenSpeakers", OpenSpeakers),
			new LuaMethod("CloseSpeakers", CloseSpeakers),
			new LuaMethod("EnableCaptureMicrophone", EnableCaptureMicrophone),
			new LuaMethod("InternalEnableCaptureMicrophone", InternalEnableCaptureMicrophone),
			new LuaMethod("GetMemberState", GetMemberState),
			new LuaMethod("SetMemberCount", SetMemberCount),
			new LuaMethod("GetMicLevel", GetMicLevel),
			new LuaMethod("SetRecordMode", SetRecordMode),
			new LuaMethod("StartRecord", StartRecord),
			new LuaMethod("StopRecord", StopRecord),
			new LuaMethod("PlayRecord", PlayRecord),
			new LuaMethod("GetPlayState", GetPlayState),
			new LuaMethod("StopPlay", StopPlay),
			new LuaMethod("PlayDownloadVoice", PlayDownloadVoice),
			new LuaMethod("DownloadRecordFile", DownloadRecordFile),
			new LuaMethod("GetDownloadState", GetDownloadState),
			new LuaMethod("SendRecord", SendRecord),
			new LuaMethod("GetUploadState", GetUploadState),
			new LuaMethod("GetFileId", GetFileId),
			new LuaMethod("GetRecordFileLength", GetRecordFileLength),
			new LuaMethod("SetServiceInfo", SetServiceInfo),
			new LuaMethod("New", _CreateVoiceManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Only isBigRoom has a setter. The other six entries pass null for the setter, so Lua code
		// gets no write access to them through these bindings.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("isBigRoom", get_isBigRoom, set_isBigRoom),
			new LuaField("IsEngineCreated", get_IsEngineCreated, null),
			new LuaField("isInRoom", get_isInRoom, null),
			new LuaField("isJoined", get_isJoined, null),
			new LuaField("isOpenMic", get_isOpenMic, null),
			new LuaField("isJoinRoomFailed", get_isJoinRoomFailed, null),
			new LuaField("isOpenSpeaker", get_isOpenSpeaker, null),
		};

		LuaScriptMgr.RegisterLib(L, "VoiceManager", typeof(VoiceManager), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Cached once and returned by GetClassType, so Lua code can obtain the System.Type without a
	/// fresh typeof on each call.
	/// </summary>
	static Type classType = typeof(VoiceManager);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateVoiceManager(IntPtr L)
	{
		// luaL_error raises a Lua error, so a Lua call to VoiceManager.New fails instead of
		// producing an instance. The return is only there to satisfy the LuaCSFunction signature.
		LuaDLL.luaL_error(L, "VoiceManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes one value, the Type object, so the function returns 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isBigRoom(IntPtr L)
	{
		// Slot 1 holds the object being indexed. The cast throws InvalidCastException if slot 1
		// holds some other .NET object, while a null reference passes through to the check below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoiceManager obj = (VoiceManager)o;

		// A null object means Lua indexed something that is not a VoiceManager. A plain table gets
		// an "unknown member" error and anything else, such as nil, gets an "index on nil" error.
		// luaL_error unwinds the Lua call, so the push below is reached only with a non-null
		// object.
		if (obj == null)
		{
			// lua_type reads only the Lua type tag of slot 1, which is what separates the table
			// case from the nil case in the two messages.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isBigRoom");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isBigRoom on a nil value");
			}
		}

		// The bool is pushed as a Lua boolean, and 1 tells Lua one value was returned.
		LuaScriptMgr.Push(L, obj.isBigRoom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsEngineCreated(IntPtr L)
	{
		// Same lookup and null handling as get_isBigRoom; only the member name in the messages and
		// the property read differ.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoiceManager obj = (VoiceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsEngineCreated");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsEngineCreated on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsEngineCreated);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isInRoom(IntPtr L)
	{
		// Same pattern as the other getters, returning the isInRoom flag.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoiceManager obj = (VoiceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isInRoom");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isInRoom on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isInRoom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isJoined(IntPtr L)
	{
		// Same pattern, returning isJoined.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoiceManager obj = (VoiceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isJoined");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isJoined on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isJoined);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOpenMic(IntPtr L)
	{
		// Same pattern, returning isOpenMic.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoiceManager obj = (VoiceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isOpenMic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isOpenMic on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isOpenMic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isJoinRoomFailed(IntPtr L)
	{
		// Same pattern, returning isJoinRoomFailed.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoiceManager obj = (VoiceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isJoinRoomFailed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isJoinRoomFailed on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isJoinRoomFailed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOpenSpeaker(IntPtr L)
	{
		// Same pattern, returning isOpenSpeaker.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoiceManager obj = (VoiceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isOpenSpeaker");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isOpenSpeaker on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isOpenSpeaker);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isBigRoom(IntPtr L)
	{
		// The setter uses the same object lookup and error messages as the getter, so a bad target
		// fails the same way for reads and writes.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoiceManager obj = (VoiceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isBigRoom");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isBigRoom on a nil value");
			}
		}

		// Slot 2 holds the field name and slot 3 the assigned value, matching the argument order
		// of a Lua __newindex call. The setter pushes nothing, so it returns 0.
		obj.isBigRoom = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// A count of 1 means only self is passed, so Lua must use colon syntax (obj:Init()) to put
		// the instance in slot 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		// The bool result from Init goes back to Lua as a boolean, so scripts can check it before
		// calling other methods.
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateEngine(IntPtr L)
	{
		// Three slots: self and two strings, passed in order as the two CreateEngine arguments.
		LuaScriptMgr.CheckArgsCount(L, 3);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		obj.CreateEngine(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyEngine(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		obj.DestroyEngine();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JoinBigRoom(IntPtr L)
	{
		// Eight slots: self, a string, a uint, a long, an int, a short, a string and the result
		// callback. Lua numbers arrive as doubles and each cast drops the fraction toward zero, so
		// 3.9 becomes 3 and -2.5 becomes -2. Values must fit the target type; a number such as
		// 40000 does not fit the short in slot 6.
		LuaScriptMgr.CheckArgsCount(L, 8);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
		long arg2 = (long)LuaScriptMgr.GetNumber(L, 4);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		short arg4 = (short)LuaScriptMgr.GetNumber(L, 6);
		string arg5 = LuaScriptMgr.GetLuaString(L, 7);
		Action<bool> arg6 = null;
		// The callback slot is inspected before it is read, because a Lua function and a .NET
		// delegate need different conversions.
		LuaTypes funcType = LuaDLL.lua_type(L, 8);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			// When slot 8 is not a Lua function, it is read as a .NET object and cast to
			// Action<bool>. The cast throws if the object is some other delegate type.
			arg6 = (Action<bool>)LuaScriptMgr.GetNetObject(L, 8, typeof(Action<bool>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 8);
			// The wrapper captures both the LuaFunction and the state L from this call. Each later
			// invocation by VoiceManager pushes the bool and calls the Lua function with exactly
			// one argument.
			arg6 = (param0) =>
			{
				// The top returned by BeginPCall is passed to both PCall and EndPCall, so the call
				// and its cleanup work from the same stack base.
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		obj.JoinBigRoom(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JoinSmallRoom(IntPtr L)
	{
		// Nine slots: self, three strings, two longs, a short, a string and the callback. The
		// number casts truncate the same way as in JoinBigRoom, for example 7.8 to 7.
		LuaScriptMgr.CheckArgsCount(L, 9);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		long arg3 = (long)LuaScriptMgr.GetNumber(L, 5);
		long arg4 = (long)LuaScriptMgr.GetNumber(L, 6);
		short arg5 = (short)LuaScriptMgr.GetNumber(L, 7);
		string arg6 = LuaScriptMgr.GetLuaString(L, 8);
		Action<bool> arg7 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 9);

		// Same two-way callback conversion as JoinBigRoom, applied to slot 9.
		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			arg7 = (Action<bool>)LuaScriptMgr.GetNetObject(L, 9, typeof(Action<bool>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 9);
			// Builds the same single-argument wrapper as in JoinBigRoom, again capturing L and the
			// function from this call.
			arg7 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		obj.JoinSmallRoom(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuitRoom(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		obj.QuitRoom();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSpeakerVolume(IntPtr L)
	{
		// The volume in slot 2 is truncated to int before the call, so 55.6 is passed as 55. The
		// int result is pushed back as a Lua number.
		LuaScriptMgr.CheckArgsCount(L, 2);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.SetSpeakerVolume(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpeakerLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		int o = obj.GetSpeakerLevel();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TestMic(IntPtr L)
	{
		// Pushes the int result from TestMic, so Lua receives it as a number.
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		int o = obj.TestMic();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenMic(IntPtr L)
	{
		// Two slots: self and the callback, which is the only argument passed to OpenMic.
		LuaScriptMgr.CheckArgsCount(L, 2);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		Action<bool> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		// Same Lua-function-or-delegate choice as the room joins, reading slot 2.
		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (Action<bool>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<bool>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The wrapper pushes the bool that OpenMic reports and calls the Lua function with
			// that one argument.
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		obj.OpenMic(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseMic(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		obj.CloseMic();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenSpeakers(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		obj.OpenSpeakers();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseSpeakers(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		obj.CloseSpeakers();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnableCaptureMicrophone(IntPtr L)
	{
		// The flag in slot 2 is read as a bool, and the int result is pushed back to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		int o = obj.EnableCaptureMicrophone(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InternalEnableCaptureMicrophone(IntPtr L)
	{
		// Same argument handling as EnableCaptureMicrophone, but calls
		// InternalEnableCaptureMicrophone.
		LuaScriptMgr.CheckArgsCount(L, 2);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		int o = obj.InternalEnableCaptureMicrophone(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMemberState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		// Slot 2 must be a Lua array, which is converted into an int[] before being handed to
		// GetMemberState.
		int[] arg0 = LuaScriptMgr.GetArrayNumber<int>(L, 2);
		int o = obj.GetMemberState(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMemberCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		// The count is truncated to int, so 4.0 and 4.9 both pass 4.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.SetMemberCount(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMicLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		// The float result reaches Lua as an ordinary number.
		float o = obj.GetMicLevel();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRecordMode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		// Takes no arguments beyond self and returns nothing to Lua.
		obj.SetRecordMode();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartRecord(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		// StartRecord returns an int that is passed straight through to Lua.
		int o = obj.StartRecord();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopRecord(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		obj.StopRecord();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayRecord(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		obj.PlayRecord();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		// The play state arrives as an int and is pushed unchanged.
		int o = obj.GetPlayState();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopPlay(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		obj.StopPlay();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayDownloadVoice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		// Takes only self, so it uses whatever state VoiceManager already holds.
		obj.PlayDownloadVoice();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DownloadRecordFile(IntPtr L)
	{
		// Three slots: self, a string and a bool, given to DownloadRecordFile in that order. Its
		// int result is pushed back.
		LuaScriptMgr.CheckArgsCount(L, 3);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		int o = obj.DownloadRecordFile(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDownloadState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		// Pushes the download state as an int, so scripts can poll it after DownloadRecordFile.
		int o = obj.GetDownloadState();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRecord(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		// Pushes the int returned by SendRecord.
		int o = obj.SendRecord();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUploadState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		// Pushes the upload state as an int, so scripts can poll it after SendRecord.
		int o = obj.GetUploadState();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFileId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		// Pushes the string returned by GetFileId.
		string o = obj.GetFileId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRecordFileLength(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		// Pushes the float returned by GetRecordFileLength.
		float o = obj.GetRecordFileLength();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetServiceInfo(IntPtr L)
	{
		// Seven slots: self, four strings, a string buffer and an int. Slot 6 is read with
		// GetStringBuffer rather than GetLuaString, so it reaches SetServiceInfo as a
		// LuaStringBuffer, not a string.
		LuaScriptMgr.CheckArgsCount(L, 7);
		VoiceManager obj = (VoiceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoiceManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		string arg3 = LuaScriptMgr.GetLuaString(L, 5);
		LuaStringBuffer arg4 = LuaScriptMgr.GetStringBuffer(L, 6);
		// The last argument is truncated to int like the other numeric arguments.
		int arg5 = (int)LuaScriptMgr.GetNumber(L, 7);
		obj.SetServiceInfo(arg0, arg1, arg2, arg3, arg4, arg5);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The `as` casts yield null for values that are not UnityEngine.Object, so comparing a
		// non-Unity value gives null on that side rather than an exception.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses Unity's overloaded == for UnityEngine.Object, which compares object identity and
		// also treats a destroyed object as equal to null. Two references to the same live
		// VoiceManager give true, and two nulls also give true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
