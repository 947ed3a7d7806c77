/*
 * Exposes Zalvolio.StatReporter to Lua as a class table holding two reporting methods and a set of
 * read-only fields. Most fields are event-name constants whose getters push a fixed string, and
 * Instance pushes the reporter singleton. Lua code reads a constant, then calls a reporting method
 * on Instance with that string. New always raises an error, so Instance is the only route from Lua
 * to a reporter object. ReportStatEventWithParam chooses between its two C# overloads purely by
 * how many values are on the stack.
 */
using System;
using uLuaInterface;

/// <summary>
/// Lua binding for Zalvolio.StatReporter. It exposes the event-name constants as read-only fields
/// and the singleton through Instance.
/// </summary>
public class Zalvolio_StatReporterWrap
{
	public Zalvolio_StatReporterWrap() {}

	/// <summary>
	/// Cached once and pushed unchanged by GetClassType on each call.
	/// </summary>
	private static System.Type classType = typeof(Zalvolio.StatReporter);

	public static void Register(System.IntPtr L)
	{
		// Only the two reporting methods, New and GetClassType are callable. The constants and
		// Instance live in the field list below.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ReportStatEvent", ReportStatEvent),
			new LuaMethod("ReportStatEventWithParam", ReportStatEventWithParam),
			new LuaMethod("New", _CreateZalvolio_StatReporter),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every entry passes null as its setter, so these names have only getters. Each getter
		// runs on every read instead of caching a value, so a read of Instance sees the singleton
		// as it is at that moment.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("BEGINNER_SLIDE1", get_BEGINNER_SLIDE1, null),
			new LuaField("BEGINNER_SLIDE2", get_BEGINNER_SLIDE2, null),
			new LuaField("BEGINNER_CLICK3", get_BEGINNER_CLICK3, null),
			new LuaField("BEGINNER_SKIP", get_BEGINNER_SKIP, null),
			new LuaField("SHARE_CLICKBUTTON", get_SHARE_CLICKBUTTON, null),
			new LuaField("SHAREACTIVITY_CLICKBUTTON", get_SHAREACTIVITY_CLICKBUTTON, null),
			new LuaField("SHARE_CLICKSEND_LOBBY", get_SHARE_CLICKSEND_LOBBY, null),
			new LuaField("SHARE_CLICKSEND_GAMEEND", get_SHARE_CLICKSEND_GAMEEND, null),
			new LuaField("SHARE_SENDSUCCESS_LOBBY", get_SHARE_SENDSUCCESS_LOBBY, null),
			new LuaField("SHARE_SENDSUCCESS_GAMEEND", get_SHARE_SENDSUCCESS_GAMEEND, null),
			new LuaField("WATCHhBLT_IN_FOLLOWRELTAION", get_WATCHhBLT_IN_FOLLOWRELTAION, null),
			new LuaField("WATCHhBLT_IN_ENEMYRELTAION", get_WATCHhBLT_IN_ENEMYRELTAION, null),
			new LuaField("WATCHhBLT_IN_PERSONALINFO", get_WATCHhBLT_IN_PERSONALINFO, null),
			new LuaField("RELATION_IN_STARTGAME", get_RELATION_IN_STARTGAME, null),
			new LuaField("TEAMMODE_ALL_INVITE", get_TEAMMODE_ALL_INVITE, null),
			new LuaField("SOCIAL_IN_STARTGAME", get_SOCIAL_IN_STARTGAME, null),
			new LuaField("SOCIAL_RELATION", get_SOCIAL_RELATION, null),
			new LuaField("SOCIAL_CHAT", get_SOCIAL_CHAT, null),
			new LuaField("SOCIAL_FRIEND", get_SOCIAL_FRIEND, null),
			new LuaField("SOCIAL_RELATION_PLATFORM", get_SOCIAL_RELATION_PLATFORM, null),
			new LuaField("SOCIAL_RELATION_FOLLOW", get_SOCIAL_RELATION_FOLLOW, null),
			new LuaField("SOCIAL_RELATION_FANS", get_SOCIAL_RELATION_FANS, null),
			new LuaField("SOCIAL_CHAT_CREATEROOM", get_SOCIAL_CHAT_CREATEROOM, null),
			new LuaField("SOCIAL_CHAT_CREATEROOM_CONFIRM", get_SOCIAL_CHAT_CREATEROOM_CONFIRM, null),
			new LuaField("SOCIAL_CHAT_SEND_MESSAGE", get_SOCIAL_CHAT_SEND_MESSAGE, null),
			new LuaField("WELFARE_CHOOSE_REWARD_NOCONFIRM", get_WELFARE_CHOOSE_REWARD_NOCONFIRM, null),
			new LuaField("RANK_JUMP_SOCIAL", get_RANK_JUMP_SOCIAL, null),
			new LuaField("CAPTURE_USER_CAPTURE", get_CAPTURE_USER_CAPTURE, null),
			new LuaField("CAPTURE_USER_SAVE", get_CAPTURE_USER_SAVE, null),
			new LuaField("CAPTURE_USER_SHARE", get_CAPTURE_USER_SHARE, null),
			new LuaField("CAPTURE_TYPE_USER", get_CAPTURE_TYPE_USER, null),
			new LuaField("CAPTURE_TYPE_AUTO", get_CAPTURE_TYPE_AUTO, null),
			new LuaField("JOYSTICK_LEFT_RIGHT", get_JOYSTICK_LEFT_RIGHT, null),
			new LuaField("JOYSTICK_MODE", get_JOYSTICK_MODE, null),
			new LuaField("Instance", get_Instance, null),
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.StatReporter", typeof(Zalvolio.StatReporter), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_StatReporter(IntPtr L)
	{
		// The error is raised for any arguments, including none, since Lua reaches the reporter
		// through Instance instead of building one.
		LuaDLL.luaL_error(L, "Zalvolio.StatReporter class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BEGINNER_SLIDE1(IntPtr L)
	{
		// Each constant getter pushes a string literal. For most fields the value equals the field
		// name, so StatReporter.BEGINNER_SLIDE1 reads as "BEGINNER_SLIDE1".
		LuaScriptMgr.Push(L,"BEGINNER_SLIDE1");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BEGINNER_SLIDE2(IntPtr L)
	{
		LuaScriptMgr.Push(L,"BEGINNER_SLIDE2");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BEGINNER_CLICK3(IntPtr L)
	{
		LuaScriptMgr.Push(L,"BEGINNER_CLICK3");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BEGINNER_SKIP(IntPtr L)
	{
		LuaScriptMgr.Push(L,"BEGINNER_SKIP");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SHARE_CLICKBUTTON(IntPtr L)
	{
		LuaScriptMgr.Push(L,"SHARE_CLICKBUTTON");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SHAREACTIVITY_CLICKBUTTON(IntPtr L)
	{
		LuaScriptMgr.Push(L,"SHAREACTIVITY_CLICKBUTTON");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SHARE_CLICKSEND_LOBBY(IntPtr L)
	{
		LuaScriptMgr.Push(L,"SHARE_CLICKSEND_LOBBY");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SHARE_CLICKSEND_GAMEEND(IntPtr L)
	{
		LuaScriptMgr.Push(L,"SHARE_CLICKSEND_GAMEEND");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SHARE_SENDSUCCESS_LOBBY(IntPtr L)
	{
		LuaScriptMgr.Push(L,"SHARE_SENDSUCCESS_LOBBY");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SHARE_SENDSUCCESS_GAMEEND(IntPtr L)
	{
		LuaScriptMgr.Push(L,"SHARE_SENDSUCCESS_GAMEEND");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WATCHhBLT_IN_FOLLOWRELTAION(IntPtr L)
	{
		// The value matches the field name character for character, so renaming only one of the
		// two changes the event string that scripts report.
		LuaScriptMgr.Push(L,"WATCHhBLT_IN_FOLLOWRELTAION");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WATCHhBLT_IN_ENEMYRELTAION(IntPtr L)
	{
		LuaScriptMgr.Push(L,"WATCHhBLT_IN_ENEMYRELTAION");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WATCHhBLT_IN_PERSONALINFO(IntPtr L)
	{
		LuaScriptMgr.Push(L,"WATCHhBLT_IN_PERSONALINFO");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RELATION_IN_STARTGAME(IntPtr L)
	{
		// Unlike most constants, this value differs from the field name: RELATION_IN_STARTGAME
		// reads as "relation". A report keyed on the field name would not match events sent
		// through it.
		LuaScriptMgr.Push(L,"relation");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TEAMMODE_ALL_INVITE(IntPtr L)
	{
		// This mixed-case value differs from the field name. C# string comparison is
		// case-sensitive by default, so "TEAMMODE_ALL_INVITE" would not equal it.
		LuaScriptMgr.Push(L,"TeamMode_AllInvite");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SOCIAL_IN_STARTGAME(IntPtr L)
	{
		// Pushes "SOCIAL", which is shorter than the field name. It stays a distinct string from
		// the SOCIAL_RELATION and SOCIAL_CHAT values below.
		LuaScriptMgr.Push(L,"SOCIAL");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SOCIAL_RELATION(IntPtr L)
	{
		LuaScriptMgr.Push(L,"SOCIAL_RELATION");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SOCIAL_CHAT(IntPtr L)
	{
		LuaScriptMgr.Push(L,"SOCIAL_CHAT");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SOCIAL_FRIEND(IntPtr L)
	{
		LuaScriptMgr.Push(L,"SOCIAL_FRIEND");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SOCIAL_RELATION_PLATFORM(IntPtr L)
	{
		LuaScriptMgr.Push(L,"SOCIAL_RELATION_PLATFORM");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SOCIAL_RELATION_FOLLOW(IntPtr L)
	{
		LuaScriptMgr.Push(L,"SOCIAL_RELATION_FOLLOW");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SOCIAL_RELATION_FANS(IntPtr L)
	{
		LuaScriptMgr.Push(L,"SOCIAL_RELATION_FANS");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SOCIAL_CHAT_CREATEROOM(IntPtr L)
	{
		LuaScriptMgr.Push(L,"SOCIAL_CHAT_CREATEROOM");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SOCIAL_CHAT_CREATEROOM_CONFIRM(IntPtr L)
	{
		LuaScriptMgr.Push(L,"SOCIAL_CHAT_CREATEROOM_CONFIRM");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SOCIAL_CHAT_SEND_MESSAGE(IntPtr L)
	{
		LuaScriptMgr.Push(L,"SOCIAL_CHAT_SEND_MESSAGE");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WELFARE_CHOOSE_REWARD_NOCONFIRM(IntPtr L)
	{
		LuaScriptMgr.Push(L,"WELFARE_CHOOSE_REWARD_NOCONFIRM");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RANK_JUMP_SOCIAL(IntPtr L)
	{
		LuaScriptMgr.Push(L,"RANK_JUMP_SOCIAL");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CAPTURE_USER_CAPTURE(IntPtr L)
	{
		LuaScriptMgr.Push(L,"CAPTURE_USER_CAPTURE");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CAPTURE_USER_SAVE(IntPtr L)
	{
		LuaScriptMgr.Push(L,"CAPTURE_USER_SAVE");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CAPTURE_USER_SHARE(IntPtr L)
	{
		LuaScriptMgr.Push(L,"CAPTURE_USER_SHARE");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CAPTURE_TYPE_USER(IntPtr L)
	{
		LuaScriptMgr.Push(L,"CAPTURE_TYPE_USER");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CAPTURE_TYPE_AUTO(IntPtr L)
	{
		LuaScriptMgr.Push(L,"CAPTURE_TYPE_AUTO");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JOYSTICK_LEFT_RIGHT(IntPtr L)
	{
		LuaScriptMgr.Push(L,"JOYSTICK_LEFT_RIGHT");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JOYSTICK_MODE(IntPtr L)
	{
		LuaScriptMgr.Push(L,"JOYSTICK_MODE");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// PushObject wraps whatever the singleton reference is each time the field is read.
		LuaScriptMgr.PushObject(L, Zalvolio.StatReporter.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReportStatEvent(IntPtr L)
	{
		// Expects self plus one name. With colon syntax,
		// StatReporter.Instance:ReportStatEvent(StatReporter.SOCIAL_CHAT) puts the reporter at
		// index 1 and "SOCIAL_CHAT" at index 2, giving a count of 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StatReporter obj = (Zalvolio.StatReporter)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StatReporter");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.ReportStatEvent(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReportStatEventWithParam(IntPtr L)
	{
		// The overload is chosen by count alone, and slot types are not checked beforehand. Four
		// values (self, name, number, string) call the three-argument form, and five values add a
		// second string for the four-argument form.
		int count = LuaDLL.lua_gettop(L);

		if (count == 4)
		{
			Zalvolio.StatReporter obj = (Zalvolio.StatReporter)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StatReporter");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// The double from Lua is cast to int, which truncates toward zero: 2.9 becomes 2 and
			// -1.5 becomes -1.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			string arg2 = LuaScriptMgr.GetLuaString(L, 4);
			obj.ReportStatEventWithParam(arg0,arg1,arg2);
			return 0;
		}
		else if (count == 5)
		{
			Zalvolio.StatReporter obj = (Zalvolio.StatReporter)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StatReporter");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// Uses the same conversions as the four-value branch; only the extra string at index 5
			// differs.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			string arg2 = LuaScriptMgr.GetLuaString(L, 4);
			string arg3 = LuaScriptMgr.GetLuaString(L, 5);
			obj.ReportStatEventWithParam(arg0,arg1,arg2,arg3);
			return 0;
		}
		// Any other count ends in a Lua error here, for example 3 when the numeric argument is
		// left out.
		LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.StatReporter.ReportStatEventWithParam");
		return 0;
	}
}
