/// <summary>
/// Lua binding for OblaRex.ProfileMgr. Every entry point is a static LuaCSFunction that reads its
/// arguments from the Lua stack L and returns how many results it pushed: 1 means one value is
/// handed back to the script, 0 means none.
/// </summary>
public class OblaRex_ProfileMgrWrap
{
	/// <summary>
	/// The constructor does nothing and holds no state. Every entry point below is static and takes
	/// all it needs from L, so the binding never needs an instance of this class.
	/// </summary>
	public OblaRex_ProfileMgrWrap()
	{
	}
	/// <summary>
	/// The Type is resolved once, when the class is initialised, and shared by every call. As a
	/// result, GetClassType pushes this same Type reference each time a script asks for it.
	/// </summary>
	private static System.Type classType = typeof(global::OblaRex.ProfileMgr);
	/// <summary>
	/// Builds the method and field tables and hands them to RegisterLib for the state L. None of
	/// the callbacks below can be reached from Lua until this has run on that state.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// These strings are the names scripts call. "New" maps to _CreateOblaRex_ProfileMgr.
		// Renaming a string breaks every script that uses the old name, even though the C# still
		// compiles.
		global::LuaMethod[] methods = new global::LuaMethod[]
		{
			new global::LuaMethod("Init", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.Init)),
			new global::LuaMethod("Update", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.Update)),
			new global::LuaMethod("Shutdown", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.Shutdown)),
			new global::LuaMethod("Reset", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.Reset)),
			new global::LuaMethod("New", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap._CreateOblaRex_ProfileMgr)),
			new global::LuaMethod("GetClassType", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.GetClassType))
		};
		// The field names map onto the ProfileMgr members of the same spelling, lower-case ones
		// included, so scripts must write noticeCfgInfo, snakeReviveConf and mcRateConf exactly.
		// Entries that pass null as the setter have no set_ callback in this class.
		global::LuaField[] fields = new global::LuaField[]
		{
			new global::LuaField("Text", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_Text), new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.set_Text)),
			new global::LuaField("ShopTab", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_ShopTab), new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.set_ShopTab)),
			new global::LuaField("Servers", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_Servers), new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.set_Servers)),
			new global::LuaField("FoodColors", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_FoodColors), new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.set_FoodColors)),
			new global::LuaField("SnakeNames", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_SnakeNames), new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.set_SnakeNames)),
			new global::LuaField("SnakeSurnames", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_SnakeSurnames), new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.set_SnakeSurnames)),
			new global::LuaField("SnakeCompleteNames", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_SnakeCompleteNames), new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.set_SnakeCompleteNames)),
			new global::LuaField("RobotNames", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_RobotNames), new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.set_RobotNames)),
			new global::LuaField("noticeCfgInfo", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_noticeCfgInfo), new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.set_noticeCfgInfo)),
			new global::LuaField("SnakeGrowUp", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_SnakeGrowUp), null),
			new global::LuaField("SnakeProfession", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_SnakeProfession), null),
			new global::LuaField("SnakeAI", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_SnakeAI), null),
			new global::LuaField("KillFeedback", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_KillFeedback), null),
			new global::LuaField("ConstDatas", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_ConstDatas), new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.set_ConstDatas)),
			new global::LuaField("WelfareCenter", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_WelfareCenter), new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.set_WelfareCenter)),
			new global::LuaField("GradeConfig", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_GradeConfig), new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.set_GradeConfig)),
			new global::LuaField("HudConfig", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_HudConfig), new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.set_HudConfig)),
			new global::LuaField("SignalConfig", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_SignalConfig), new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.set_SignalConfig)),
			new global::LuaField("FeedBack", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_FeedBack), new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.set_FeedBack)),
			new global::LuaField("AutoCapture", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_AutoCapture), new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.set_AutoCapture)),
			new global::LuaField("ResourceMap", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_ResourceMap), new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.set_ResourceMap)),
			new global::LuaField("snakeReviveConf", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_snakeReviveConf), new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.set_snakeReviveConf)),
			new global::LuaField("mcRateConf", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_mcRateConf), null),
			new global::LuaField("PreBattleAIInfo", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_PreBattleAIInfo), null),
			new global::LuaField("PreBattleFoodInfo", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_PreBattleFoodInfo), null),
			new global::LuaField("PreBattleFoodGenerateInfo", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_PreBattleFoodGenerateInfo), null),
			new global::LuaField("PreBattleMapInfo", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_PreBattleMapInfo), null),
			new global::LuaField("PreBattleSnakeInfo", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_PreBattleSnakeInfo), null),
			new global::LuaField("SnakeSkin", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_SnakeSkin), null),
			new global::LuaField("Inited", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_Inited), null),
			new global::LuaField("Inst", new global::uLuaInterface.LuaCSFunction(global::OblaRex_ProfileMgrWrap.get_Inst), null)
		};
		// typeof(object) is passed as the base type. "OblaRex.ProfileMgr" is the script-visible
		// path, and it is the same string that Init, Update, Shutdown and Reset pass to
		// GetNetObjectSelf, so renaming one means checking the others.
		global::LuaScriptMgr.RegisterLib(L, "OblaRex.ProfileMgr", typeof(global::OblaRex.ProfileMgr), methods, fields, typeof(object));
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int _CreateOblaRex_ProfileMgr(System.IntPtr L)
	{
		// lua_gettop counts the values the script passed. For ProfileMgr.New() it is 0 and the
		// branch below runs. For ProfileMgr.New(5) it is 1, which skips the branch and reaches the
		// error.
		int num = global::uLuaInterface.LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			// A fresh instance is built on every call. Nothing in this method stores it or relates
			// it to the Inst value that get_Inst returns.
			global::OblaRex.ProfileMgr obj = new global::OblaRex.ProfileMgr();
			// PushObject puts the C# reference on the stack as one Lua value. The 1 returned tells
			// Lua that exactly that one result is there.
			global::LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Reached for any argument count above zero. luaL_error raises a Lua error with this text,
		// so the failure appears at the script's call to New.
		global::uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: OblaRex.ProfileMgr.New");
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// No stack slot is read here. Any arguments the script passes are ignored, and the cached
		// classType is always the single result.
		global::LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_Text(System.IntPtr L)
	{
		// Slot 1 holds the value on the left of the field access, such as obj in obj.Text.
		// GetLuaObject maps that Lua value back to a C# object, and the null test below handles
		// the case where none comes back.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		// This is a direct cast rather than 'as'. A null stays null and reaches the check below,
		// but a C# object of another type makes the cast itself throw.
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		// A null receiver stands for two different script mistakes, and the slot's Lua type
		// decides which message is raised.
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			// A table in slot 1 means the field was read through a table, such as the ProfileMgr
			// class table, instead of through an instance. Instance fields have no value there.
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name Text");
			}
			else
			{
				// Any non-table slot, nil included, gets a message worded like Lua's own error for
				// indexing nil. This keeps script-side error handling uniform.
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index Text on a nil value");
			}
		}
		// The value is read at the moment of access. A script that reads Text, then assigns it
		// through set_Text, sees the new object only on the next read.
		global::LuaScriptMgr.PushObject(L, ProfileMgr.Text);
		// One value is pushed, so one result is returned. Every getter in this class follows the
		// same rule.
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_ShopTab(System.IntPtr L)
	{
		// This is the same receiver lookup as in get_Text. This getter differs only in the member
		// it reads and the name used in both error texts.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				// The member name inside each message is written out by hand. If the Lua-facing
				// name in Register changes, these strings must change with it or errors will name
				// the old field.
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name ShopTab");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index ShopTab on a nil value");
			}
		}
		// ShopTab is pushed through PushObject like the other object-typed fields, so the script
		// gets one wrapped value per read.
		global::LuaScriptMgr.PushObject(L, ProfileMgr.ShopTab);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_Servers(System.IntPtr L)
	{
		// Slot 1 again identifies the receiver. Calling the getter through the class table rather
		// than an instance goes into the table branch below.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name Servers");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index Servers on a nil value");
			}
		}
		// Returns the current Servers value. set_Servers replaces this whole member, so scripts
		// should read it again after an assignment instead of keeping an older result.
		global::LuaScriptMgr.PushObject(L, ProfileMgr.Servers);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_FoodColors(System.IntPtr L)
	{
		// The receiver lookup and null handling match get_Text, and the error texts name
		// FoodColors.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name FoodColors");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index FoodColors on a nil value");
			}
		}
		// Reading FoodColors has no side effect on ProfileMgr; the getter only pushes the member's
		// value.
		global::LuaScriptMgr.PushObject(L, ProfileMgr.FoodColors);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_SnakeNames(System.IntPtr L)
	{
		// This is the first of three name-related getters with an identical structure. Each one
		// reads only its own member.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SnakeNames");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SnakeNames on a nil value");
			}
		}
		// Pushes SnakeNames as one result; SnakeSurnames and SnakeCompleteNames are separate
		// members with their own getters.
		global::LuaScriptMgr.PushObject(L, ProfileMgr.SnakeNames);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_SnakeSurnames(System.IntPtr L)
	{
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				// The table branch fires when a script writes something like
				// OblaRex.ProfileMgr.SnakeSurnames on the class itself. It reports an unknown
				// member, not a nil access.
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SnakeSurnames");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SnakeSurnames on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.SnakeSurnames);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_SnakeCompleteNames(System.IntPtr L)
	{
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SnakeCompleteNames");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SnakeCompleteNames on a nil value");
			}
		}
		// SnakeCompleteNames is read independently of SnakeNames and SnakeSurnames. Nothing here
		// combines or checks the three against each other.
		global::LuaScriptMgr.PushObject(L, ProfileMgr.SnakeCompleteNames);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_RobotNames(System.IntPtr L)
	{
		// The RobotNames getter uses the same slot-1 receiver lookup, and it has a matching setter
		// further down.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name RobotNames");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index RobotNames on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.RobotNames);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_noticeCfgInfo(System.IntPtr L)
	{
		// The member keeps its lower-case C# spelling on the Lua side. The messages below use the
		// same spelling so errors match what the script wrote.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name noticeCfgInfo");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index noticeCfgInfo on a nil value");
			}
		}
		// Pushes noticeCfgInfo as it currently stands on the instance.
		global::LuaScriptMgr.PushObject(L, ProfileMgr.noticeCfgInfo);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_SnakeGrowUp(System.IntPtr L)
	{
		// SnakeGrowUp is registered with a null setter, so this getter is its only callback in
		// this class.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SnakeGrowUp");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SnakeGrowUp on a nil value");
			}
		}
		// Its value can change only through code in ProfileMgr itself, because no set_SnakeGrowUp
		// exists here.
		global::LuaScriptMgr.PushObject(L, ProfileMgr.SnakeGrowUp);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_SnakeProfession(System.IntPtr L)
	{
		// This is a read-only field in Register, so no set_SnakeProfession exists in this class.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SnakeProfession");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SnakeProfession on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.SnakeProfession);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_SnakeAI(System.IntPtr L)
	{
		// SnakeAI is another read-only entry. The receiver check still runs, so reading it from
		// the class table raises the unknown-member error.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SnakeAI");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SnakeAI on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.SnakeAI);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_KillFeedback(System.IntPtr L)
	{
		// KillFeedback has a null setter in Register, so it is served only by this getter.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name KillFeedback");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index KillFeedback on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.KillFeedback);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_ConstDatas(System.IntPtr L)
	{
		// ConstDatas is writable. This getter and set_ConstDatas share the same receiver checks
		// and message texts.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name ConstDatas");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index ConstDatas on a nil value");
			}
		}
		// Pushes whatever set_ConstDatas last stored, or the value ProfileMgr itself holds if no
		// script has assigned it.
		global::LuaScriptMgr.PushObject(L, ProfileMgr.ConstDatas);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_WelfareCenter(System.IntPtr L)
	{
		// The WelfareCenter getter, paired with set_WelfareCenter; both look up the receiver in
		// slot 1.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name WelfareCenter");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index WelfareCenter on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.WelfareCenter);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_GradeConfig(System.IntPtr L)
	{
		// The GradeConfig getter follows the common pattern, and its setter expects a ProfileGrade
		// in slot 3.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name GradeConfig");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index GradeConfig on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.GradeConfig);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_HudConfig(System.IntPtr L)
	{
		// The HudConfig getter has the same shape, and its setter expects a ProfileHudConfig.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name HudConfig");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index HudConfig on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.HudConfig);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_SignalConfig(System.IntPtr L)
	{
		// SignalConfig reads like the other getters. Only its setter differs, in where the value's
		// type comes from.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SignalConfig");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SignalConfig on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.SignalConfig);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_FeedBack(System.IntPtr L)
	{
		// The Lua-facing name is FeedBack with a capital B. It must be spelled that way in scripts
		// and in the messages below.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name FeedBack");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index FeedBack on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.FeedBack);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_AutoCapture(System.IntPtr L)
	{
		// The AutoCapture getter, paired with set_AutoCapture, which expects a ProfileAutoCapture.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name AutoCapture");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index AutoCapture on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.AutoCapture);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_ResourceMap(System.IntPtr L)
	{
		// The ResourceMap getter follows the common pattern; its setter expects a
		// ProfileResourceMap.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name ResourceMap");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index ResourceMap on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.ResourceMap);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_snakeReviveConf(System.IntPtr L)
	{
		// The lower-case snakeReviveConf name is kept as is on the Lua side, as with
		// noticeCfgInfo.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name snakeReviveConf");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index snakeReviveConf on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.snakeReviveConf);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_mcRateConf(System.IntPtr L)
	{
		// mcRateConf is read-only from Lua. There is a getter but no set_mcRateConf in this class.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name mcRateConf");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index mcRateConf on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.mcRateConf);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_PreBattleAIInfo(System.IntPtr L)
	{
		// This is the first of five PreBattle getters. All five are registered with a null setter,
		// so scripts can only read them.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name PreBattleAIInfo");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index PreBattleAIInfo on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.PreBattleAIInfo);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_PreBattleFoodInfo(System.IntPtr L)
	{
		// PreBattleFoodInfo is read-only and follows the same receiver checks.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name PreBattleFoodInfo");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index PreBattleFoodInfo on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.PreBattleFoodInfo);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_PreBattleFoodGenerateInfo(System.IntPtr L)
	{
		// The longest member name here. Its spelling in Register, in both messages and in the
		// member access below must all agree.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name PreBattleFoodGenerateInfo");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index PreBattleFoodGenerateInfo on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.PreBattleFoodGenerateInfo);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_PreBattleMapInfo(System.IntPtr L)
	{
		// PreBattleMapInfo is read-only, with the same receiver checks.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name PreBattleMapInfo");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index PreBattleMapInfo on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.PreBattleMapInfo);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_PreBattleSnakeInfo(System.IntPtr L)
	{
		// PreBattleSnakeInfo is the last of the PreBattle entries and is likewise read-only.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name PreBattleSnakeInfo");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index PreBattleSnakeInfo on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.PreBattleSnakeInfo);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_SnakeSkin(System.IntPtr L)
	{
		// SnakeSkin is registered without a setter, so it is read-only from Lua.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SnakeSkin");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SnakeSkin on a nil value");
			}
		}
		global::LuaScriptMgr.PushObject(L, ProfileMgr.SnakeSkin);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_Inited(System.IntPtr L)
	{
		// Inited uses the same receiver checks, so reading it on the class table fails rather than
		// reporting a class-wide flag.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name Inited");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index Inited on a nil value");
			}
		}
		// Push is used here instead of PushObject, the same call that Init uses for its bool
		// result and GetClassType uses for the Type.
		global::LuaScriptMgr.Push(L, ProfileMgr.Inited);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int get_Inst(System.IntPtr L)
	{
		// This is the only getter that reads no stack slot and has no null check, because Inst is
		// static. OblaRex.ProfileMgr.Inst therefore works on the class table without an instance.
		global::LuaScriptMgr.PushObject(L, global::OblaRex.ProfileMgr.Inst);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int set_Text(System.IntPtr L)
	{
		// Setters find the receiver in slot 1 exactly as the getters do, so the same two error
		// messages apply to a bad assignment target.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name Text");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index Text on a nil value");
			}
		}
		// The new value is read from slot 3, matching the (object, key, value) order Lua passes to
		// an assignment handler. GetNetObject converts it to ProfileText before it replaces Text.
		ProfileMgr.Text = (global::OblaRex.ProfileText)global::LuaScriptMgr.GetNetObject(L, 3, typeof(global::OblaRex.ProfileText));
		// An assignment produces no result, so nothing is pushed and 0 is returned. Every setter
		// here does the same.
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int set_ShopTab(System.IntPtr L)
	{
		// set_ShopTab checks the receiver the same way, then reads the value from slot 3.
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name ShopTab");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index ShopTab on a nil value");
			}
		}
		// The value in slot 3 is requested as ProfileShopTab and then cast. The whole ShopTab
		// member is replaced, not merged.
		ProfileMgr.ShopTab = (global::OblaRex.ProfileShopTab)global::LuaScriptMgr.GetNetObject(L, 3, typeof(global::OblaRex.ProfileShopTab));
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int set_Servers(System.IntPtr L)
	{
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name Servers");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index Servers on a nil value");
			}
		}
		// Servers is assigned a ProfileServer taken from slot 3, and later get_Servers reads
		// return this object.
		ProfileMgr.Servers = (global::OblaRex.ProfileServer)global::LuaScriptMgr.GetNetObject(L, 3, typeof(global::OblaRex.ProfileServer));
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int set_FoodColors(System.IntPtr L)
	{
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name FoodColors");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index FoodColors on a nil value");
			}
		}
		// FoodColors is replaced by the ProfileFoodColor converted from slot 3.
		ProfileMgr.FoodColors = (global::OblaRex.ProfileFoodColor)global::LuaScriptMgr.GetNetObject(L, 3, typeof(global::OblaRex.ProfileFoodColor));
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int set_SnakeNames(System.IntPtr L)
	{
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SnakeNames");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SnakeNames on a nil value");
			}
		}
		// Only SnakeNames changes. SnakeSurnames and SnakeCompleteNames keep their values until
		// their own setters run.
		ProfileMgr.SnakeNames = (global::OblaRex.ProfileSnakeName)global::LuaScriptMgr.GetNetObject(L, 3, typeof(global::OblaRex.ProfileSnakeName));
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int set_SnakeSurnames(System.IntPtr L)
	{
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SnakeSurnames");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SnakeSurnames on a nil value");
			}
		}
		// SnakeSurnames takes a ProfileSnakeSurname from slot 3.
		ProfileMgr.SnakeSurnames = (global::OblaRex.ProfileSnakeSurname)global::LuaScriptMgr.GetNetObject(L, 3, typeof(global::OblaRex.ProfileSnakeSurname));
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int set_SnakeCompleteNames(System.IntPtr L)
	{
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SnakeCompleteNames");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SnakeCompleteNames on a nil value");
			}
		}
		// SnakeCompleteNames takes a ProfileSnakeCompleteName from slot 3, with no check against
		// the separate name and surname members.
		ProfileMgr.SnakeCompleteNames = (global::OblaRex.ProfileSnakeCompleteName)global::LuaScriptMgr.GetNetObject(L, 3, typeof(global::OblaRex.ProfileSnakeCompleteName));
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int set_RobotNames(System.IntPtr L)
	{
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name RobotNames");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index RobotNames on a nil value");
			}
		}
		// RobotNames is replaced with the ProfileRobotName from slot 3.
		ProfileMgr.RobotNames = (global::OblaRex.ProfileRobotName)global::LuaScriptMgr.GetNetObject(L, 3, typeof(global::OblaRex.ProfileRobotName));
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int set_noticeCfgInfo(System.IntPtr L)
	{
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name noticeCfgInfo");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index noticeCfgInfo on a nil value");
			}
		}
		// noticeCfgInfo takes a ProfileNotice. The lower-case member name is used in both the
		// messages and the assignment.
		ProfileMgr.noticeCfgInfo = (global::OblaRex.ProfileNotice)global::LuaScriptMgr.GetNetObject(L, 3, typeof(global::OblaRex.ProfileNotice));
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int set_ConstDatas(System.IntPtr L)
	{
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name ConstDatas");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index ConstDatas on a nil value");
			}
		}
		// ConstDatas is replaced with the ProfileConstDatas converted from slot 3.
		ProfileMgr.ConstDatas = (global::OblaRex.ProfileConstDatas)global::LuaScriptMgr.GetNetObject(L, 3, typeof(global::OblaRex.ProfileConstDatas));
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int set_WelfareCenter(System.IntPtr L)
	{
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name WelfareCenter");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index WelfareCenter on a nil value");
			}
		}
		// WelfareCenter takes a ProfileWelfareCenter from slot 3.
		ProfileMgr.WelfareCenter = (global::OblaRex.ProfileWelfareCenter)global::LuaScriptMgr.GetNetObject(L, 3, typeof(global::OblaRex.ProfileWelfareCenter));
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int set_GradeConfig(System.IntPtr L)
	{
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name GradeConfig");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index GradeConfig on a nil value");
			}
		}
		// GradeConfig is assigned a ProfileGrade, so the member and its type have different names.
		ProfileMgr.GradeConfig = (global::OblaRex.ProfileGrade)global::LuaScriptMgr.GetNetObject(L, 3, typeof(global::OblaRex.ProfileGrade));
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int set_HudConfig(System.IntPtr L)
	{
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name HudConfig");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index HudConfig on a nil value");
			}
		}
		// HudConfig takes a ProfileHudConfig from slot 3.
		ProfileMgr.HudConfig = (global::OblaRex.ProfileHudConfig)global::LuaScriptMgr.GetNetObject(L, 3, typeof(global::OblaRex.ProfileHudConfig));
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int set_SignalConfig(System.IntPtr L)
	{
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SignalConfig");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SignalConfig on a nil value");
			}
		}
		// ProfileSignals is taken from the global namespace, unlike the OblaRex types used by the
		// other setters. Moving that type means updating both the cast and the typeof here.
		ProfileMgr.SignalConfig = (global::ProfileSignals)global::LuaScriptMgr.GetNetObject(L, 3, typeof(global::ProfileSignals));
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int set_FeedBack(System.IntPtr L)
	{
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name FeedBack");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index FeedBack on a nil value");
			}
		}
		// FeedBack takes a ProfileFeedback, whose type name uses a lower-case b unlike the field
		// name.
		ProfileMgr.FeedBack = (global::OblaRex.ProfileFeedback)global::LuaScriptMgr.GetNetObject(L, 3, typeof(global::OblaRex.ProfileFeedback));
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int set_AutoCapture(System.IntPtr L)
	{
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name AutoCapture");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index AutoCapture on a nil value");
			}
		}
		// AutoCapture is replaced with the ProfileAutoCapture from slot 3.
		ProfileMgr.AutoCapture = (global::OblaRex.ProfileAutoCapture)global::LuaScriptMgr.GetNetObject(L, 3, typeof(global::OblaRex.ProfileAutoCapture));
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int set_ResourceMap(System.IntPtr L)
	{
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name ResourceMap");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index ResourceMap on a nil value");
			}
		}
		// ResourceMap takes a ProfileResourceMap from slot 3.
		ProfileMgr.ResourceMap = (global::OblaRex.ProfileResourceMap)global::LuaScriptMgr.GetNetObject(L, 3, typeof(global::OblaRex.ProfileResourceMap));
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int set_snakeReviveConf(System.IntPtr L)
	{
		object obj = global::LuaScriptMgr.GetLuaObject(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)obj;
		if (ProfileMgr == null)
		{
			global::uLuaInterface.LuaTypes lt = global::uLuaInterface.LuaDLL.lua_type(L, 1);
			if (lt == global::uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "unknown member name snakeReviveConf");
			}
			else
			{
				global::uLuaInterface.LuaDLL.luaL_error(L, "attempt to index snakeReviveConf on a nil value");
			}
		}
		// snakeReviveConf takes a ProfileSnakeRevive. This is the last writable field; the
		// read-only entries after it in Register have no setter.
		ProfileMgr.snakeReviveConf = (global::OblaRex.ProfileSnakeRevive)global::LuaScriptMgr.GetNetObject(L, 3, typeof(global::OblaRex.ProfileSnakeRevive));
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		// Exactly one stack value is allowed, and it is the receiver. obj:Init() passes it, while
		// obj.Init() passes zero values and fails this count check.
		global::LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf reads slot 1 as the instance under the registered name. Unlike the
		// field callbacks, there is no separate table or nil message here.
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)global::LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileMgr");
		bool o = ProfileMgr.Init();
		// The bool from ProfileMgr.Init goes back as a Lua boolean, so scripts can branch on
		// obj:Init() directly.
		global::LuaScriptMgr.Push(L, o);
		return 1;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int Update(System.IntPtr L)
	{
		// Update takes only the receiver, so it must be called as obj:Update() with no extra
		// arguments.
		global::LuaScriptMgr.CheckArgsCount(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)global::LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileMgr");
		ProfileMgr.Update();
		// Update returns nothing to the script, so 0 results are reported.
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int Shutdown(System.IntPtr L)
	{
		// Shutdown has the same one-argument rule and receiver lookup as Init and Update.
		global::LuaScriptMgr.CheckArgsCount(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)global::LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileMgr");
		// Shutdown has no return value, so the script cannot tell from this call whether shutting
		// down succeeded.
		ProfileMgr.Shutdown();
		return 0;
	}
	[global::uLuaInterface.MonoPInvokeCallback(typeof(global::uLuaInterface.LuaCSFunction))]
	private static int Reset(System.IntPtr L)
	{
		// Reset accepts only the receiver, the same as the other three instance methods.
		global::LuaScriptMgr.CheckArgsCount(L, 1);
		global::OblaRex.ProfileMgr ProfileMgr = (global::OblaRex.ProfileMgr)global::LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileMgr");
		// Reset runs on the instance given in slot 1, not on Inst, unless the script passed Inst
		// as that receiver.
		ProfileMgr.Reset();
		return 0;
	}
}
