/// <summary>
/// Registers PersistantData as a Lua library whose base type is object, with no fields. Calling
/// "New" from Lua always raises an error, and "GetClassType" returns the class's System.Type.
/// </summary>
public class PersistantDataWrap
{
	static System.Type classType = typeof(PersistantData);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] _Methods =
        {
			new LuaMethod("New", _CreatePersistantData),
			new LuaMethod("GetClassType", GetClassType),
        };

		LuaField[] _Fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "PersistantData", typeof(PersistantData), _Methods, _Fields, typeof(object));
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int _CreatePersistantData(System.IntPtr L)
	{
		uLuaInterface.LuaDLL.luaL_error(L, "PersistantData class does not have a constructor function");
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// Returning 1 tells Lua that one value, the pushed type, is the call's result.
		return 1;
	}
}
