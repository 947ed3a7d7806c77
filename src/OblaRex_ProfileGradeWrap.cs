/// <summary>
/// Lua-facing wrapper for OblaRex.ProfileGrade. It exposes loading and grade lookup as methods and
/// has no fields.
/// </summary>
public class OblaRex_ProfileGradeWrap
{
	public OblaRex_ProfileGradeWrap()
	{
	}
	/// <summary>
	/// GetClassType pushes this value, so scripts can obtain the System.Type of the wrapped class.
	/// </summary>
	private static System.Type classType = typeof(OblaRex.ProfileGrade);
	/// <summary>
	/// Registers DoLoad, GetGradeConfig, New and GetClassType; the empty field array leaves scripts
	/// no direct access to ProfileGrade data.
	/// </summary>
	public static void Register(nint L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("DoLoad", new uLuaInterface.LuaCSFunction(DoLoad)),
			new LuaMethod("GetGradeConfig", new uLuaInterface.LuaCSFunction(GetGradeConfig)),
			new LuaMethod("New", new uLuaInterface.LuaCSFunction(_CreateOblaRex_ProfileGrade)),
			new LuaMethod("GetClassType", new uLuaInterface.LuaCSFunction(GetClassType))
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "OblaRex.ProfileGrade", typeof(OblaRex.ProfileGrade), methods, fields, typeof(object));
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int _CreateOblaRex_ProfileGrade(nint L)
	{
		// New takes no arguments; any value on the stack sends it to the error.
		int num = uLuaInterface.LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			OblaRex.ProfileGrade o = new OblaRex.ProfileGrade();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: OblaRex.ProfileGrade.New");
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetClassType(nint L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int DoLoad(nint L)
	{
		// Exactly one stack value is expected: the instance in slot 1, which GetNetObjectSelf
		// resolves as an OblaRex.ProfileGrade.
		LuaScriptMgr.CheckArgsCount(L, 1);
		OblaRex.ProfileGrade profileGrade = (OblaRex.ProfileGrade)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileGrade");
		profileGrade.DoLoad();
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGradeConfig(nint L)
	{
		// Exactly three stack values are expected: the instance, then star, then grade.
		LuaScriptMgr.CheckArgsCount(L, 3);
		OblaRex.ProfileGrade profileGrade = (OblaRex.ProfileGrade)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileGrade");
		// Both numbers are truncated toward zero by the int cast, so a star of 3.7 becomes 3.
		int star = (int)LuaScriptMgr.GetNumber(L, 2);
		int grade = (int)LuaScriptMgr.GetNumber(L, 3);
		Profile.GradeDescConfig gradeConfig = profileGrade.GetGradeConfig(star, grade);
		// The config returned for the given star and grade is pushed as the single result.
		LuaScriptMgr.PushObject(L, gradeConfig);
		return 1;
	}
}
