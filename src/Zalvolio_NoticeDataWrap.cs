/// <summary>
/// This is the Lua binding for Zalvolio.NoticeData. It registers 15 methods and 9 read-write fields,
/// each backed by a static callback that takes the Lua state.
/// </summary>
public class Zalvolio_NoticeDataWrap
{
	/// <summary>
	/// The constructor has no body. Every member that Lua reaches is static and works on the
	/// NoticeData object taken from the Lua stack, so the bindings never need an instance of this
	/// wrapper.
	/// </summary>
	public Zalvolio_NoticeDataWrap()
	{
	}
	/// <summary>
	/// GetClassType returns this cached Type unchanged, so a script can get the wrapped type
	/// without having any NoticeData instance on the stack.
	/// </summary>
	private static System.Type classType = typeof(global::Zalvolio.NoticeData);
	/// <summary>
	/// Register has to run against a live state before any script uses the Zalvolio.NoticeData
	/// table. It fills the whole method and field tables first and then hands them to RegisterLib
	/// in one call. To add a binding, grow the array length, fill the new index and write a
	/// matching static callback.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The array length must equal the number of assignments below. An index past the end
		// throws IndexOutOfRangeException when Register runs, and a slot left unfilled stays null
		// in the array that is passed on.
		LuaMethod[] methods = new LuaMethod[15];
		// Each string is the name a script calls, and it is paired with a delegate to the static
		// callback of that name in this class.
		methods[0] = new LuaMethod("ClearAllState", new uLuaInterface.LuaCSFunction(ClearAllState));
		methods[1] = new LuaMethod("IsPatfaceOpen", new uLuaInterface.LuaCSFunction(IsPatfaceOpen));
		methods[2] = new LuaMethod("IsNewData", new uLuaInterface.LuaCSFunction(IsNewData));
		methods[3] = new LuaMethod("WillResumingPatface", new uLuaInterface.LuaCSFunction(WillResumingPatface));
		methods[4] = new LuaMethod("IsPatfaceReady", new uLuaInterface.LuaCSFunction(IsPatfaceReady));
		methods[5] = new LuaMethod("SetReady", new uLuaInterface.LuaCSFunction(SetReady));
		methods[6] = new LuaMethod("IsPreWndOver", new uLuaInterface.LuaCSFunction(IsPreWndOver));
		methods[7] = new LuaMethod("SetPreWndOver", new uLuaInterface.LuaCSFunction(SetPreWndOver));
		methods[8] = new LuaMethod("IsTargetWndFocus", new uLuaInterface.LuaCSFunction(IsTargetWndFocus));
		methods[9] = new LuaMethod("SetWndFocus", new uLuaInterface.LuaCSFunction(SetWndFocus));
		methods[10] = new LuaMethod("CheckShowingConditions", new uLuaInterface.LuaCSFunction(CheckShowingConditions));
		methods[11] = new LuaMethod("IsSpeShowConditon", new uLuaInterface.LuaCSFunction(IsSpeShowConditon));
		methods[12] = new LuaMethod("CheckResumingConditions", new uLuaInterface.LuaCSFunction(CheckResumingConditions));
		// The Lua name New is mapped to the factory _CreateZalvolio_NoticeData rather than to a C#
		// member called New.
		methods[13] = new LuaMethod("New", new uLuaInterface.LuaCSFunction(_CreateZalvolio_NoticeData));
		methods[14] = new LuaMethod("GetClassType", new uLuaInterface.LuaCSFunction(GetClassType));
		// Each LuaField pairs a getter callback with a setter callback. Both kinds read the target
		// object from slot 1, and the setters also read the new value from slot 3.
		LuaField[] fields = new LuaField[9];
		fields[0] = new LuaField("WaittingOtherModule", new uLuaInterface.LuaCSFunction(get_WaittingOtherModule), new uLuaInterface.LuaCSFunction(set_WaittingOtherModule));
		fields[1] = new LuaField("NewOne", new uLuaInterface.LuaCSFunction(get_NewOne), new uLuaInterface.LuaCSFunction(set_NewOne));
		fields[2] = new LuaField("AllOver", new uLuaInterface.LuaCSFunction(get_AllOver), new uLuaInterface.LuaCSFunction(set_AllOver));
		fields[3] = new LuaField("Ready", new uLuaInterface.LuaCSFunction(get_Ready), new uLuaInterface.LuaCSFunction(set_Ready));
		fields[4] = new LuaField("TargetWindow", new uLuaInterface.LuaCSFunction(get_TargetWindow), new uLuaInterface.LuaCSFunction(set_TargetWindow));
		fields[5] = new LuaField("TargetStage", new uLuaInterface.LuaCSFunction(get_TargetStage), new uLuaInterface.LuaCSFunction(set_TargetStage));
		fields[6] = new LuaField("preWndNameDic", new uLuaInterface.LuaCSFunction(get_preWndNameDic), new uLuaInterface.LuaCSFunction(set_preWndNameDic));
		fields[7] = new LuaField("patfaceShowConditionList", new uLuaInterface.LuaCSFunction(get_patfaceShowConditionList), new uLuaInterface.LuaCSFunction(set_patfaceShowConditionList));
		fields[8] = new LuaField("patfaceResumeConditionList", new uLuaInterface.LuaCSFunction(get_patfaceResumeConditionList), new uLuaInterface.LuaCSFunction(set_patfaceResumeConditionList));
		// The name "Zalvolio.NoticeData" is also passed to GetNetObjectSelf in each method wrapper
		// below, so both must change together.
		LuaScriptMgr.RegisterLib(L, "Zalvolio.NoticeData", typeof(global::Zalvolio.NoticeData), methods, fields, typeof(object));
	}
	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code calls through a
	/// function pointer. Each callback returns how many values it left on the Lua stack as results.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int _CreateZalvolio_NoticeData(System.IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the number of
		// arguments the script passed.
		int count = uLuaInterface.LuaDLL.lua_gettop(L);
		// Only a call with no arguments builds an object. NoticeData.New() has count 0 and pushes
		// one new instance. NoticeData:New() passes the table itself as the first argument, so
		// count is 1 and control falls through to the error.
		if (count == 0)
		{
			global::Zalvolio.NoticeData obj = new global::Zalvolio.NoticeData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Any non-zero argument count reaches this error, which carries the method's full Lua
		// name. The return of 0 means no result is pushed.
		uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.NoticeData.New");
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// No argument count is checked, so any arguments are ignored and the single result is
		// always the cached classType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_WaittingOtherModule(System.IntPtr L)
	{
		// Slot 1 holds the object whose field is read. An explicit cast follows, so a value of
		// another .NET type throws InvalidCastException, while a null result leaves noticeData
		// null.
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)target;
		// When the object is null, the Lua type of slot 1 chooses the message. A Lua table gets
		// "unknown member name"; any other type gets "attempt to index ... on a nil value".
		if (noticeData == null)
		{
			uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name WaittingOtherModule");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index WaittingOtherModule on a nil value");
			}
		}
		// The bool field is pushed as the only return value, which is why the getter returns 1.
		LuaScriptMgr.Push(L, noticeData.WaittingOtherModule);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_NewOne(System.IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)target;
		if (noticeData == null)
		{
			uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name NewOne");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index NewOne on a nil value");
			}
		}
		// The null handling matches get_WaittingOtherModule; only the member name in the two
		// messages and the field read differ. Renaming a field means changing both strings and the
		// field access together, in the getter and in the setter.
		LuaScriptMgr.Push(L, noticeData.NewOne);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_AllOver(System.IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)target;
		if (noticeData == null)
		{
			uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name AllOver");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index AllOver on a nil value");
			}
		}
		LuaScriptMgr.Push(L, noticeData.AllOver);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_Ready(System.IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)target;
		if (noticeData == null)
		{
			uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name Ready");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index Ready on a nil value");
			}
		}
		// Ready is reachable both through this field and through the SetReady and IsPatfaceReady
		// methods registered above. This getter reads the field directly and calls neither method.
		LuaScriptMgr.Push(L, noticeData.Ready);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_TargetWindow(System.IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)target;
		if (noticeData == null)
		{
			uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name TargetWindow");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index TargetWindow on a nil value");
			}
		}
		// TargetWindow is pushed with Push, like the bool fields. The dictionary and the two list
		// getters use PushObject instead.
		LuaScriptMgr.Push(L, noticeData.TargetWindow);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_TargetStage(System.IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)target;
		if (noticeData == null)
		{
			uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name TargetStage");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index TargetStage on a nil value");
			}
		}
		LuaScriptMgr.Push(L, noticeData.TargetStage);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_preWndNameDic(System.IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)target;
		if (noticeData == null)
		{
			uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name preWndNameDic");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index preWndNameDic on a nil value");
			}
		}
		// The dictionary is handed to Lua through PushObject, the same call
		// _CreateZalvolio_NoticeData uses for a new NoticeData, not the Push used for the bool and
		// string fields.
		LuaScriptMgr.PushObject(L, noticeData.preWndNameDic);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_patfaceShowConditionList(System.IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)target;
		if (noticeData == null)
		{
			uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name patfaceShowConditionList");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index patfaceShowConditionList on a nil value");
			}
		}
		// Same shape as get_preWndNameDic, with the show-condition list as the pushed object.
		LuaScriptMgr.PushObject(L, noticeData.patfaceShowConditionList);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_patfaceResumeConditionList(System.IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)target;
		if (noticeData == null)
		{
			uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name patfaceResumeConditionList");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index patfaceResumeConditionList on a nil value");
			}
		}
		// Same shape again, pushing the resume-condition list.
		LuaScriptMgr.PushObject(L, noticeData.patfaceResumeConditionList);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_WaittingOtherModule(System.IntPtr L)
	{
		// The object lookup and null handling are the same as in the getters. The setters differ
		// only in the work done after that check.
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)target;
		if (noticeData == null)
		{
			uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name WaittingOtherModule");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index WaittingOtherModule on a nil value");
			}
		}
		// Slot 3 holds the assigned value and slot 2 is not read. The return of 0 means the
		// assignment pushes no result.
		noticeData.WaittingOtherModule = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_NewOne(System.IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)target;
		if (noticeData == null)
		{
			uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name NewOne");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index NewOne on a nil value");
			}
		}
		// All four bool setters (WaittingOtherModule, NewOne, AllOver and Ready) convert slot 3
		// through GetBoolean, so they treat the assigned Lua value the same way.
		noticeData.NewOne = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_AllOver(System.IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)target;
		if (noticeData == null)
		{
			uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name AllOver");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index AllOver on a nil value");
			}
		}
		// As in set_NewOne, only the target field and the names in the messages change.
		noticeData.AllOver = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_Ready(System.IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)target;
		if (noticeData == null)
		{
			uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name Ready");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index Ready on a nil value");
			}
		}
		// This assigns the Ready field directly and does not call SetReady.
		noticeData.Ready = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_TargetWindow(System.IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)target;
		if (noticeData == null)
		{
			uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name TargetWindow");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index TargetWindow on a nil value");
			}
		}
		// The string setters read slot 3 with GetString, while SetPreWndOver and SetWndFocus read
		// their window names with GetLuaString. These are two different calls, so keep each one as
		// it is when editing.
		noticeData.TargetWindow = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_TargetStage(System.IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)target;
		if (noticeData == null)
		{
			uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name TargetStage");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index TargetStage on a nil value");
			}
		}
		// TargetStage is stored as a string here, while SetWndFocus takes its stage argument as
		// Zalvolio.IStage.
		noticeData.TargetStage = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_preWndNameDic(System.IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)target;
		if (noticeData == null)
		{
			uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name preWndNameDic");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index preWndNameDic on a nil value");
			}
		}
		// GetNetObject is given the exact Dictionary<string, bool> type and its result is cast to
		// that type. The value in slot 3 therefore has to convert to that dictionary. The
		// assignment replaces the whole field reference rather than adding entries.
		noticeData.preWndNameDic = (System.Collections.Generic.Dictionary<string, bool>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, bool>));
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_patfaceShowConditionList(System.IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)target;
		if (noticeData == null)
		{
			uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name patfaceShowConditionList");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index patfaceShowConditionList on a nil value");
			}
		}
		// Both condition lists have the type List<NoticeData.Condition>, using a type nested in
		// NoticeData. Assignment replaces the whole list reference on the object.
		noticeData.patfaceShowConditionList = (System.Collections.Generic.List<global::Zalvolio.NoticeData.Condition>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<global::Zalvolio.NoticeData.Condition>));
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_patfaceResumeConditionList(System.IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)target;
		if (noticeData == null)
		{
			uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name patfaceResumeConditionList");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index patfaceResumeConditionList on a nil value");
			}
		}
		// Same conversion and replacement as set_patfaceShowConditionList, for the resume list.
		noticeData.patfaceResumeConditionList = (System.Collections.Generic.List<global::Zalvolio.NoticeData.Condition>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<global::Zalvolio.NoticeData.Condition>));
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int ClearAllState(System.IntPtr L)
	{
		// Each method binding checks the argument count first. A count of 1 means only the object
		// itself, which is what obj:ClearAllState() passes; obj.ClearAllState() passes 0
		// arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Method bindings read the object with GetNetObjectSelf and the registered class name. The
		// field callbacks instead use GetLuaObject with their own messages chosen by Lua type.
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.NoticeData");
		// Nothing is pushed, so the method returns 0 and the Lua call yields no values.
		noticeData.ClearAllState();
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int IsPatfaceOpen(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.NoticeData");
		// The bool returned by NoticeData is pushed as the one result. The same shape repeats for
		// IsNewData, WillResumingPatface, IsPatfaceReady, IsPreWndOver, IsTargetWndFocus,
		// CheckShowingConditions, IsSpeShowConditon and CheckResumingConditions.
		bool result = noticeData.IsPatfaceOpen();
		LuaScriptMgr.Push(L, result);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int IsNewData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.NoticeData");
		bool result = noticeData.IsNewData();
		LuaScriptMgr.Push(L, result);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int WillResumingPatface(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.NoticeData");
		// One bool result is pushed, following the same pattern as IsPatfaceOpen.
		bool result = noticeData.WillResumingPatface();
		LuaScriptMgr.Push(L, result);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int IsPatfaceReady(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.NoticeData");
		bool result = noticeData.IsPatfaceReady();
		LuaScriptMgr.Push(L, result);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int SetReady(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.NoticeData");
		// SetReady takes no value from Lua, because the count check allows only the object. The
		// Ready field setter is the path that assigns an arbitrary bool.
		noticeData.SetReady();
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int IsPreWndOver(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.NoticeData");
		// One bool result is pushed, following the same pattern as IsPatfaceOpen.
		bool result = noticeData.IsPreWndOver();
		LuaScriptMgr.Push(L, result);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int SetPreWndOver(System.IntPtr L)
	{
		// Three slots are required: the object, a window name in slot 2 and a bool in slot 3. For
		// example, obj:SetPreWndOver("name", true) passes exactly three, and leaving out the flag
		// gives 2 and fails the check.
		LuaScriptMgr.CheckArgsCount(L, 3);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.NoticeData");
		string windowName = LuaScriptMgr.GetLuaString(L, 2);
		bool isOver = LuaScriptMgr.GetBoolean(L, 3);
		// Name and flag are passed in stack order, and nothing is pushed back.
		noticeData.SetPreWndOver(windowName, isOver);
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int IsTargetWndFocus(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.NoticeData");
		bool result = noticeData.IsTargetWndFocus();
		LuaScriptMgr.Push(L, result);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int SetWndFocus(System.IntPtr L)
	{
		// Slot 2 is the window name and slot 3 is converted to Zalvolio.IStage by GetNetObject
		// before both are passed on.
		LuaScriptMgr.CheckArgsCount(L, 3);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.NoticeData");
		string windowName = LuaScriptMgr.GetLuaString(L, 2);
		global::Zalvolio.IStage stage = (global::Zalvolio.IStage)LuaScriptMgr.GetNetObject(L, 3, typeof(global::Zalvolio.IStage));
		// The stage is passed as the interface type IStage, and nothing is pushed back.
		noticeData.SetWndFocus(windowName, stage);
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int CheckShowingConditions(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.NoticeData");
		// Only the object is read from Lua, so the check works entirely from state already held on
		// it.
		bool result = noticeData.CheckShowingConditions();
		LuaScriptMgr.Push(L, result);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int IsSpeShowConditon(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.NoticeData");
		// The Lua name is spelled IsSpeShowConditon, the same spelling as in Register and in the
		// C# call, so scripts must use exactly that spelling.
		bool result = noticeData.IsSpeShowConditon();
		LuaScriptMgr.Push(L, result);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int CheckResumingConditions(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.NoticeData noticeData = (global::Zalvolio.NoticeData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.NoticeData");
		// The single bool result is pushed and the count 1 is returned.
		bool result = noticeData.CheckResumingConditions();
		LuaScriptMgr.Push(L, result);
		return 1;
	}
}
