/*
 * Exposes UnityEngine.UI.Outline to Lua. Register binds ModifyMesh, New, GetClassType and __eq
 * under the Outline name, with Shadow as the parent type and no fields. Each callback reads its
 * arguments from the Lua stack at L and returns how many values it pushed.
 */
using uLuaInterface;

public class UnityEngine_UI_OutlineWrap
{
	public UnityEngine_UI_OutlineWrap()
	{
	}
	static System.Type classType = typeof(UnityEngine.UI.Outline);

	public static void Register(System.IntPtr L)
	{
	    LuaMethod[] regs = new LuaMethod[]
	    {
	        new LuaMethod("ModifyMesh",            ModifyMesh),
	        new LuaMethod("New",                   _CreateUnityEngine_UI_Outline),
	        new LuaMethod("GetClassType",          GetClassType),
	        new LuaMethod("__eq",                  Lua_Eq),
	    };

	    LuaField[] fields = new LuaField[]
	    {
	    };

	    LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.Outline", typeof(UnityEngine.UI.Outline), regs, fields, typeof(UnityEngine.UI.Shadow));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_UI_Outline(System.IntPtr L)
	{
		// luaL_error raises a Lua error, so calling New from Lua never yields an Outline and the
		// return below is not reached normally.
		LuaDLL.luaL_error(L, "UnityEngine.UI.Outline class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ModifyMesh(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Stack slot 1 holds the Outline instance and slot 2 the VertexHelper. CheckArgsCount has
		// already rejected any other argument count.
		UnityEngine.UI.Outline obj = (UnityEngine.UI.Outline)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.UI.Outline");
		UnityEngine.UI.VertexHelper arg0 = (UnityEngine.UI.VertexHelper)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.UI.VertexHelper));
		obj.ModifyMesh(arg0);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // This uses UnityEngine.Object's overloaded ==, so a destroyed object equals null. A
        // non-Object argument becomes null through the as cast.
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
