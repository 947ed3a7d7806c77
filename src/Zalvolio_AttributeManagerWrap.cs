/*
 * Lets Lua scripts use Zalvolio.AttributeManager. Register hands a table of named callbacks to
 * LuaScriptMgr.RegisterLib, and after that each script call lands in one static function here.
 * Each function checks the argument count, either fixed through CheckArgsCount or, for overloaded
 * names, by branching on lua_gettop. It then converts Lua values to C# types, calls the matching
 * instance method and pushes any result back. The only shared state is the cached type, and
 * Register must run before any script uses these names.
 */
using uLuaInterface;

/// <summary>
/// Exposes Zalvolio.AttributeManager to Lua. Every method reads the instance from stack slot 1 and
/// its arguments from slot 2 upward. The returned int is the number of values left for Lua: 1 when
/// a result is pushed and 0 for void calls.
/// </summary>
public class Zalvolio_AttributeManagerWrap
{
	/// <summary>
	/// Computed once and returned unchanged by GetClassType on every call.
	/// </summary>
	private static System.Type classType = typeof(Zalvolio.AttributeManager);

	/// <summary>
	/// Binds each name below to a callback in the "Zalvolio.AttributeManager" library. Renaming a
	/// string here changes the name scripts must call, without changing the C# method.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Only "New" and "GetClassType" ignore slot 1. Every other entry treats slot 1 as the
		// instance, so scripts must call them with colon syntax, as in obj:GetAttr(t, k), or pass
		// the object first.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("ClearAttr", ClearAttr),
			new LuaMethod("UpdateAttr", UpdateAttr),
			new LuaMethod("GetAttr", GetAttr),
			new LuaMethod("GetAttrbyIntKey", GetAttrbyIntKey),
			new LuaMethod("GetAttrList", GetAttrList),
			new LuaMethod("SetImage", SetImage),
			new LuaMethod("SetSkinLevelIconImage", SetSkinLevelIconImage),
			new LuaMethod("SetSkinLihuiImage", SetSkinLihuiImage),
			new LuaMethod("SetImageAndFitSize", SetImageAndFitSize),
			new LuaMethod("GetMoney", GetMoney),
			new LuaMethod("IsEnoughItem", IsEnoughItem),
			new LuaMethod("GetIHaveItemCount", GetIHaveItemCount),
			new LuaMethod("GetINeedItemCount", GetINeedItemCount),
			new LuaMethod("GetAttributeCount", GetAttributeCount),
			new LuaMethod("GetAttributeTypeCount", GetAttributeTypeCount),
			new LuaMethod("GetItemTypeByKey", GetItemTypeByKey),
			new LuaMethod("New", _CreateZalvolio_AttributeManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// No fields or properties are exposed, so an empty array is passed to RegisterLib.
		LuaField[] fields = new LuaField[0];

		// The dotted string is the library name scripts use to reach these callbacks.
		LuaScriptMgr.RegisterLib(L, "Zalvolio.AttributeManager", typeof(Zalvolio.AttributeManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_AttributeManager(System.IntPtr L)
	{
		// Only a call with no arguments builds an object. AttributeManager:New() with a colon puts
		// the library table in slot 1, so the count is 1 and the call raises the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			var obj = new Zalvolio.AttributeManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error, and the return after it exists only to satisfy the C#
		// signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.AttributeManager.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		// Slot 1 must be the only value, so a call with extra arguments raises an error rather
		// than ignoring them.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The type name is passed so that a wrong or missing slot 1 can be reported under that
		// name.
		Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
		// The bool result reaches the script as a Lua boolean.
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(System.IntPtr L)
	{
		// Void call that takes only the instance, so nothing is pushed.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAttr(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
		obj.ClearAttr();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateAttr(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
		// Slot 2 must hold a wrapped AttrSync object, not a plain Lua table.
		PbProtocol.AttrSync arg0 = (PbProtocol.AttrSync)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.AttrSync));
		obj.UpdateAttr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttr(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// GetNumber yields a Lua number, which is a double, and the cast truncates it to ulong. A
		// key of 12345 arrives as 12345, but integers above 2^53 cannot all be held exactly in a
		// double before the cast.
		ulong arg1 = (ulong)LuaScriptMgr.GetNumber(L, 3);
		PbProtocol.AttrSync o = obj.GetAttr(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttrbyIntKey(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
		// Same lookup as GetAttr, except that the second key is read as int instead of ulong.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		PbProtocol.AttrSync o = obj.GetAttrbyIntKey(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttrList(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The list is pushed as one object value, so scripts work with the C# list itself rather
		// than a Lua table.
		System.Collections.Generic.List<PbProtocol.AttrSync> o = obj.GetAttrList(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetImage(System.IntPtr L)
	{
		// Overloads are chosen only by the count. With 4 values, obj:SetImage(img, 3, 1001) calls
		// the (Image, int, ulong) overload, while 5 values select (Image, int, int, ulong), and
		// any other count raises the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 4)
		{
			Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
			// Slot 2 is read as a Unity object of type Image.
			UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Image));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			ulong arg2 = (ulong)LuaScriptMgr.GetNumber(L, 4);
			obj.SetImage(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 5)
		{
			Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
			UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Image));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			ulong arg3 = (ulong)LuaScriptMgr.GetNumber(L, 5);
			obj.SetImage(arg0, arg1, arg2, arg3);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.AttributeManager.SetImage");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSkinLevelIconImage(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
		UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Image));
		// Unlike SetImage, the ulong comes before the int here, so scripts must pass the key first
		// and the number second.
		ulong arg1 = (ulong)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		obj.SetSkinLevelIconImage(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSkinLihuiImage(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
		UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Image));
		// Same argument order and conversions as SetSkinLevelIconImage.
		ulong arg1 = (ulong)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		obj.SetSkinLihuiImage(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetImageAndFitSize(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Dispatch mirrors SetImage: 4 values select the three-argument overload and 5 values the
		// four-argument one.
		if (count == 4)
		{
			Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
			UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Image));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			ulong arg2 = (ulong)LuaScriptMgr.GetNumber(L, 4);
			obj.SetImageAndFitSize(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 5)
		{
			Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
			UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Image));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			ulong arg3 = (ulong)LuaScriptMgr.GetNumber(L, 5);
			obj.SetImageAndFitSize(arg0, arg1, arg2, arg3);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.AttributeManager.SetImageAndFitSize");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMoney(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
		// The AttrItem object in slot 2 is passed to GetMoney, and its int result is pushed.
		PbProtocol.AttrItem arg0 = (PbProtocol.AttrItem)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.AttrItem));
		int o = obj.GetMoney(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsEnoughItem(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
		// The AttrItem in slot 2 is checked, and the bool reaches the script as a Lua boolean.
		PbProtocol.AttrItem arg0 = (PbProtocol.AttrItem)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.AttrItem));
		bool o = obj.IsEnoughItem(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIHaveItemCount(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the count picks the overload, not the value types. Two values always take the
		// AttrItem path, even when slot 2 holds a number, and three values take the (int, ulong)
		// path.
		if (count == 2)
		{
			Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
			PbProtocol.AttrItem arg0 = (PbProtocol.AttrItem)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.AttrItem));
			int o = obj.GetIHaveItemCount(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			ulong arg1 = (ulong)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.GetIHaveItemCount(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.AttributeManager.GetIHaveItemCount");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetINeedItemCount(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
		// Only the AttrItem form is exposed for this name, so any count other than 2 raises an
		// error.
		PbProtocol.AttrItem arg0 = (PbProtocol.AttrItem)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.AttrItem));
		int o = obj.GetINeedItemCount(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttributeCount(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Valid counts are 2 and 4. A three-value call such as obj:GetAttributeCount(a, b) falls
		// through to the error.
		if (count == 2)
		{
			Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
			PbProtocol.AttrItem arg0 = (PbProtocol.AttrItem)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.AttrItem));
			int o = obj.GetAttributeCount(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
			PbProtocol.AttrData arg0 = (PbProtocol.AttrData)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.AttrData));
			// Slot 3 is fetched as an AttrType object, unboxed to int and cast back to the enum
			// before the call.
			PbProtocol.AttrType arg1 = (PbProtocol.AttrType)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.AttrType));
			ulong arg2 = (ulong)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.GetAttributeCount(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.AttributeManager.GetAttributeCount");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttributeTypeCount(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
		// The Lua number is truncated to int before it is passed on.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetAttributeTypeCount(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItemTypeByKey(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.AttributeManager obj = (Zalvolio.AttributeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.AttributeManager");
		// The key is truncated from a Lua number to ulong, with the same 2^53 exactness limit as
		// the other ulong keys.
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetItemTypeByKey(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
