/*
 * Exposes the Protocol.AttrType enum to Lua as a library named "Protocol.AttrType". Register hands
 * the enums table to LuaScriptMgr.RegisterLib, and each entry in it pairs a Lua-visible name with
 * a callback that pushes one enum member onto the Lua stack. Each callback follows the Lua
 * C-function convention of returning how many values it pushed. IntToEnum converts a plain Lua
 * number back into an AttrType value.
 */
using System;
using uLuaInterface;

public class Protocol_AttrTypeWrap
{
	public Protocol_AttrTypeWrap()
	{
	}

	/// <summary>
	/// Name-to-callback table given to RegisterLib. Each name matches the member its callback
	/// pushes; IntToEnum is the one entry that converts its argument instead of returning a fixed
	/// member. A new AttrType member needs both an entry here and its own getter below.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("AT_BEG", GetAT_BEG),
		new LuaMethod("AT_Money", GetAT_Money),
		new LuaMethod("AT_Skin", GetAT_Skin),
		new LuaMethod("AT_SkinSlice", GetAT_SkinSlice),
		new LuaMethod("AT_Gacha", GetAT_Gacha),
		new LuaMethod("AT_ShopGoods", GetAT_ShopGoods),
		new LuaMethod("AT_Grade", GetAT_Grade),
		new LuaMethod("AT_Gift", GetAT_Gift),
		new LuaMethod("AT_ActItem", GetAT_ActItem),
		new LuaMethod("AT_Adorn", GetAT_Adorn),
		new LuaMethod("AT_Slice", GetAT_Slice),
		new LuaMethod("AT_Level", GetAT_Level),
		new LuaMethod("AT_ShopRedPoint", GetAT_ShopRedPoint),
		new LuaMethod("AT_AchievementLevel", GetAT_AchievementLevel),
		new LuaMethod("AT_AvatarFrame", GetAT_AvatarFrame),
		new LuaMethod("AT_Package", GetAT_Package),
		new LuaMethod("AT_BattleItem", GetAT_BattleItem),
		new LuaMethod("AT_END", GetAT_END),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	/// <summary>
	/// Must run on a live Lua state before scripts read Protocol.AttrType; the string given here is
	/// the name those scripts index.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Protocol.AttrType", typeof(Protocol.AttrType), enums);
	}

	/// <summary>
	/// Every getter in this class has the same shape: it ignores any arguments, pushes one
	/// constant, and returns 1 so Lua sees exactly one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAT_BEG(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.AttrType.AT_BEG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAT_Money(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.AttrType.AT_Money);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAT_Skin(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.AttrType.AT_Skin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAT_SkinSlice(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.AttrType.AT_SkinSlice);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAT_Gacha(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.AttrType.AT_Gacha);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAT_ShopGoods(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.AttrType.AT_ShopGoods);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAT_Grade(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.AttrType.AT_Grade);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAT_Gift(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.AttrType.AT_Gift);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAT_ActItem(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.AttrType.AT_ActItem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAT_Adorn(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.AttrType.AT_Adorn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAT_Slice(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.AttrType.AT_Slice);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAT_Level(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.AttrType.AT_Level);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAT_ShopRedPoint(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.AttrType.AT_ShopRedPoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAT_AchievementLevel(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.AttrType.AT_AchievementLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAT_AvatarFrame(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.AttrType.AT_AvatarFrame);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAT_Package(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.AttrType.AT_Package);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAT_BattleItem(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.AttrType.AT_BattleItem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAT_END(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.AttrType.AT_END);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Argument 1 is read as a Lua number and the int cast truncates it toward zero, so 3.7
		// becomes 3. The cast to AttrType does no range check, so an integer that matches no named
		// member still becomes an AttrType value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Protocol.AttrType o = (Protocol.AttrType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.AttrType e = (Protocol.AttrType)(int)o;
		int i = (int)e;
		LuaScriptMgr.Push(L, i);
		return 1;
	}
}
