/*
 * Exposes UnityEngine.CanvasRenderer to Lua. Register builds a table of method callbacks and a
 * table of property accessors, then hands both to LuaScriptMgr.RegisterLib under the name
 * UnityEngine.CanvasRenderer with Component as the base type. Each callback receives the Lua state
 * and reads its arguments from stack slots starting at 1. It then calls the matching
 * CanvasRenderer member, pushes any result and returns how many values it pushed. Instance methods
 * and property getters find the renderer in slot 1, and setters take the new value from slot 3.
 * Register must run on a state before Lua code can reach any of these callbacks, and the callbacks
 * share no state beyond the cached classType.
 */
using System;
using System.Collections.Generic;
using uLuaInterface;
using UnityEngine;

public class CanvasRendererWrap
{
	/// <summary>
	/// Cached Type object that GetClassType pushes, so Lua can get the System.Type of the wrapped
	/// class without a lookup on each call.
	/// </summary>
	static Type classType = typeof(UnityEngine.CanvasRenderer);
	/// <summary>
	/// Must run on a Lua state before any callback below is reachable from Lua; it only builds the
	/// registration tables and does no CanvasRenderer work itself.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each entry pairs the Lua-visible name with its callback. New is backed by
		// _CreateCanvasRenderer and __eq by Lua_Eq, so that Lua's == on two wrapped renderers can
		// reach Lua_Eq.
		LuaMethod[] functs = new LuaMethod[]{
			new LuaMethod("SetColor", SetColor),
			new LuaMethod("GetColor", GetColor),
			new LuaMethod("GetAlpha", GetAlpha),
			new LuaMethod("SetAlpha", SetAlpha),
			new LuaMethod("EnableRectClipping", EnableRectClipping),
			new LuaMethod("DisableRectClipping", DisableRectClipping),
			new LuaMethod("SetMaterial", SetMaterial),
			new LuaMethod("GetMaterial", GetMaterial),
			new LuaMethod("SetPopMaterial", SetPopMaterial),
			new LuaMethod("GetPopMaterial", GetPopMaterial),
			new LuaMethod("SetTexture", SetTexture),
			new LuaMethod("SetAlphaTexture", SetAlphaTexture),
			new LuaMethod("SetMesh", SetMesh),
			new LuaMethod("Clear", Clear),
			new LuaMethod("SplitUIVertexStreams", SplitUIVertexStreams),
			new LuaMethod("CreateUIVertexStream", CreateUIVertexStream),
			new LuaMethod("AddUIVertexStream", AddUIVertexStream),
			new LuaMethod("New", _CreateCanvasRenderer),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};


		// Each entry gives a property name, its getter and its setter. A null setter leaves
		// hasRectClipping, relativeDepth, absoluteDepth and hasMoved with no setter callback here.
		LuaField[] fields = new LuaField[]{
			new LuaField("hasRectClipping", get_hasRectClipping, null),
			new LuaField("hasPopInstruction", get_hasPopInstruction, set_hasPopInstruction),
			new LuaField("materialCount", get_materialCount, set_materialCount),
			new LuaField("popMaterialCount", get_popMaterialCount, set_popMaterialCount),
			new LuaField("relativeDepth", get_relativeDepth, null),
			new LuaField("cull", get_cull, set_cull),
			new LuaField("absoluteDepth", get_absoluteDepth, null),
			new LuaField("hasMoved", get_hasMoved, null),
		};

		// Registers both tables under the dotted name UnityEngine.CanvasRenderer and passes
		// UnityEngine.Component as the parent type alongside the methods and fields listed here.
		LuaScriptMgr.RegisterLib(L, "UnityEngine.CanvasRenderer", typeof(UnityEngine.CanvasRenderer), functs, fields, typeof(UnityEngine.Component));
	}

	/// <summary>
	/// Constructor for Lua's CanvasRenderer.New(). Only the zero-argument form is accepted; any
	/// other argument count reaches the error branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCanvasRenderer(IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which at entry equals the number
		// of arguments the Lua caller passed, e.g. New() gives 0 and New(x) gives 1.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			UnityEngine.CanvasRenderer obj = new UnityEngine.CanvasRenderer();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			// In the Lua C API, luaL_error raises a Lua error instead of returning normally. The
			// return 0 after this branch exists only because C# requires a value on every path.
			LuaDLL.luaL_error(L, "invalid arguments to method: CanvasRenderer.New");
		}

		return 0;
	}

	/// <summary>
	/// Returns one value, the cached classType; it reads no arguments, so whatever Lua passes is
	/// ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Pattern shared by every get_ and set_ callback in this class: slot 1 holds the indexed
	/// object, and a missing renderer is reported by luaL_error with a message chosen by the Lua
	/// type of slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasRectClipping(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The cast requires slot 1 to resolve to a CanvasRenderer or to null; any other object
		// type fails the cast with InvalidCastException.
		UnityEngine.CanvasRenderer self = (UnityEngine.CanvasRenderer)o;

		// Because self is typed as CanvasRenderer, this uses UnityEngine.Object's overloaded ==,
		// so a renderer whose native object was destroyed also takes this branch.
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means the receiver was a Lua table rather than a wrapped renderer,
			// so the property name is reported as unknown; any other type, such as nil, gets the
			// nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name hasRectClipping");
			else
				LuaDLL.luaL_error(L, "attempt to index hasRectClipping on a nil value");
		}

		// Pushes one value and returns 1, the number of results Lua receives.
		LuaScriptMgr.Push(L, self.hasRectClipping);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasPopInstruction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.CanvasRenderer self = (UnityEngine.CanvasRenderer)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name hasPopInstruction");
			else
				LuaDLL.luaL_error(L, "attempt to index hasPopInstruction on a nil value");
		}

		LuaScriptMgr.Push(L, self.hasPopInstruction);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_materialCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.CanvasRenderer self = (UnityEngine.CanvasRenderer)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name materialCount");
			else
				LuaDLL.luaL_error(L, "attempt to index materialCount on a nil value");
		}

		// The int property value is pushed and arrives in Lua as a number.
		LuaScriptMgr.Push(L, self.materialCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_popMaterialCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.CanvasRenderer self = (UnityEngine.CanvasRenderer)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name popMaterialCount");
			else
				LuaDLL.luaL_error(L, "attempt to index popMaterialCount on a nil value");
		}

		LuaScriptMgr.Push(L, self.popMaterialCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_relativeDepth(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.CanvasRenderer self = (UnityEngine.CanvasRenderer)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name relativeDepth");
			else
				LuaDLL.luaL_error(L, "attempt to index relativeDepth on a nil value");
		}

		LuaScriptMgr.Push(L, self.relativeDepth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cull(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.CanvasRenderer self = (UnityEngine.CanvasRenderer)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cull");
			else
				LuaDLL.luaL_error(L, "attempt to index cull on a nil value");
		}

		LuaScriptMgr.Push(L, self.cull);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_absoluteDepth(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.CanvasRenderer self = (UnityEngine.CanvasRenderer)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name absoluteDepth");
			else
				LuaDLL.luaL_error(L, "attempt to index absoluteDepth on a nil value");
		}

		LuaScriptMgr.Push(L, self.absoluteDepth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasMoved(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.CanvasRenderer self = (UnityEngine.CanvasRenderer)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name hasMoved");
			else
				LuaDLL.luaL_error(L, "attempt to index hasMoved on a nil value");
		}

		LuaScriptMgr.Push(L, self.hasMoved);
		return 1;
	}

	/// <summary>
	/// Setters check slot 1 the same way as getters but take the assigned value from slot 3. Slot 2
	/// is not read here, and setters push nothing and return 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hasPopInstruction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.CanvasRenderer self = (UnityEngine.CanvasRenderer)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name hasPopInstruction");
			else
				LuaDLL.luaL_error(L, "attempt to index hasPopInstruction on a nil value");
		}

		// GetBoolean reads slot 3 as the new flag.
		self.hasPopInstruction = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_materialCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.CanvasRenderer self = (UnityEngine.CanvasRenderer)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name materialCount");
			else
				LuaDLL.luaL_error(L, "attempt to index materialCount on a nil value");
		}

		// The int cast truncates the Lua number toward zero, e.g. assigning 2.9 stores 2 and -1.5
		// stores -1.
		self.materialCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_popMaterialCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.CanvasRenderer self = (UnityEngine.CanvasRenderer)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name popMaterialCount");
			else
				LuaDLL.luaL_error(L, "attempt to index popMaterialCount on a nil value");
		}

		// Same truncation as materialCount: assigning 4.99 stores 4.
		self.popMaterialCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cull(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.CanvasRenderer self = (UnityEngine.CanvasRenderer)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cull");
			else
				LuaDLL.luaL_error(L, "attempt to index cull on a nil value");
		}

		// The flag comes from slot 3, as in set_hasPopInstruction.
		self.cull = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// The instance-method callbacks below use CheckArgsCount with a fixed count that includes the
	/// receiver, so r:SetColor(c) passes 2 values: r in slot 1 and c in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetColor(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CanvasRenderer");
		// GetColor converts slot 2 into a UnityEngine.Color value.
		UnityEngine.Color arg0 = LuaScriptMgr.GetColor(L, 2);
		obj.SetColor(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetColor(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CanvasRenderer");
		UnityEngine.Color o = obj.GetColor();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAlpha(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CanvasRenderer");
		// The float result is pushed as one Lua number.
		float o = obj.GetAlpha();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAlpha(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CanvasRenderer");
		// Lua numbers arrive as double and are narrowed to float, so the stored alpha keeps only
		// float precision.
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.SetAlpha(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableRectClipping(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CanvasRenderer");
		// The Rect is fetched from slot 2 as a .NET object of type Rect and unboxed by the cast.
		UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.Rect));
		obj.EnableRectClipping(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only the receiver, so CheckArgsCount expects exactly 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DisableRectClipping(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CanvasRenderer");
		obj.DisableRectClipping();
		return 0;
	}

	/// <summary>
	/// Dispatches between two SetMaterial overloads by argument types. The order of the tests
	/// matters because the first matching branch wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMaterial(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// First overload: receiver, Material and Texture, with CheckTypes testing the three values
		// from slot 1 onward.
		if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.CanvasRenderer), typeof(UnityEngine.Material), typeof(UnityEngine.Texture)))
		{
			UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CanvasRenderer");
			UnityEngine.Material arg0 = (UnityEngine.Material)LuaScriptMgr.GetLuaObject(L, 2);
			UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetLuaObject(L, 3);
			obj.SetMaterial(arg0, arg1);
			return 0;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.CanvasRenderer), typeof(UnityEngine.Material), typeof(System.Int32)))
		{
			// Second overload, chosen when CheckTypes accepts slot 3 as Int32, e.g.
			// r:SetMaterial(m, 2).
			UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CanvasRenderer");
			UnityEngine.Material arg0 = (UnityEngine.Material)LuaScriptMgr.GetLuaObject(L, 2);
			// lua_tonumber reads slot 3 directly as a double and the cast truncates it, so 1.7
			// becomes index 1.
			int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
			obj.SetMaterial(arg0, arg1);
			return 0;
		}
		else
		{
			// Reached for any count other than 3, or when the types match neither test.
			LuaDLL.luaL_error(L, "invalid arguments to method: CanvasRenderer.SetMaterial");
		}

		return 0;
	}

	/// <summary>
	/// Chooses the overload by count only: one value calls the parameterless GetMaterial and two
	/// values call the indexed form. The type of slot 2 is not checked before GetNumber reads it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMaterial(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CanvasRenderer");
			UnityEngine.Material o = obj.GetMaterial();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CanvasRenderer");
			// Truncated like the other index arguments, so r:GetMaterial(0.5) asks for index 0.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.Material o = obj.GetMaterial(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Any count other than 1 or 2, including 0 when called with no receiver, raises an
			// error.
			LuaDLL.luaL_error(L, "invalid arguments to method: CanvasRenderer.GetMaterial");
		}

		return 0;
	}

	/// <summary>
	/// Fixed count of 3: receiver, Material and an index.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPopMaterial(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CanvasRenderer");
		// Unlike SetMaterial, this fetches the Material through GetUnityObject with an explicit
		// expected type.
		UnityEngine.Material arg0 = (UnityEngine.Material)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Material));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.SetPopMaterial(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Receiver plus an index; returns the Material for that index as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPopMaterial(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CanvasRenderer");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		UnityEngine.Material o = obj.GetPopMaterial(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Receiver plus a Texture taken from slot 2 with an explicit expected type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTexture(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CanvasRenderer");
		UnityEngine.Texture arg0 = (UnityEngine.Texture)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Texture));
		obj.SetTexture(arg0);
		return 0;
	}

	/// <summary>
	/// Same count and argument handling as SetTexture, forwarded to SetAlphaTexture.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAlphaTexture(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CanvasRenderer");
		UnityEngine.Texture arg0 = (UnityEngine.Texture)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Texture));
		obj.SetAlphaTexture(arg0);
		return 0;
	}

	/// <summary>
	/// Receiver plus a Mesh from slot 2; pushes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMesh(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CanvasRenderer");
		UnityEngine.Mesh arg0 = (UnityEngine.Mesh)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Mesh));
		obj.SetMesh(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only the receiver and pushes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CanvasRenderer");
		obj.Clear();
		return 0;
	}

	/// <summary>
	/// Static member of CanvasRenderer, so there is no receiver. Lua calls it with dot syntax, and
	/// all eight slots are list arguments, from verts in slot 1 to indices in slot 8.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SplitUIVertexStreams(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 8);
		System.Collections.Generic.List<UnityEngine.UIVertex> verts = (System.Collections.Generic.List<UnityEngine.UIVertex>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.UIVertex>));
		System.Collections.Generic.List<UnityEngine.Vector3> positions = (System.Collections.Generic.List<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
		System.Collections.Generic.List<UnityEngine.Color32> colors = (System.Collections.Generic.List<UnityEngine.Color32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.Color32>));
		System.Collections.Generic.List<UnityEngine.Vector2> uv0S = (System.Collections.Generic.List<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector2>));
		System.Collections.Generic.List<UnityEngine.Vector2> uv1S = (System.Collections.Generic.List<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.List<UnityEngine.Vector2>));
		System.Collections.Generic.List<UnityEngine.Vector3> normals = (System.Collections.Generic.List<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 6, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
		System.Collections.Generic.List<UnityEngine.Vector4> tangents = (System.Collections.Generic.List<UnityEngine.Vector4>)LuaScriptMgr.GetNetObject(L, 7, typeof(System.Collections.Generic.List<UnityEngine.Vector4>));
		System.Collections.Generic.List<System.Int32> indices = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 8, typeof(System.Collections.Generic.List<System.Int32>));
		// No value is pushed and 0 results are returned; any output of the Unity call reaches Lua
		// only through the list objects it passed in.
		UnityEngine.CanvasRenderer.SplitUIVertexStreams(verts, positions, colors, uv0S, uv1S, normals, tangents, indices);
		return 0;
	}

	/// <summary>
	/// Takes the same eight list arguments in the same slot order as SplitUIVertexStreams and
	/// forwards them to CreateUIVertexStream.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateUIVertexStream(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 8);
		System.Collections.Generic.List<UnityEngine.UIVertex> verts = (System.Collections.Generic.List<UnityEngine.UIVertex>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.UIVertex>));
		System.Collections.Generic.List<UnityEngine.Vector3> positions = (System.Collections.Generic.List<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
		System.Collections.Generic.List<UnityEngine.Color32> colors = (System.Collections.Generic.List<UnityEngine.Color32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.Color32>));
		System.Collections.Generic.List<UnityEngine.Vector2> uv0S = (System.Collections.Generic.List<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector2>));
		System.Collections.Generic.List<UnityEngine.Vector2> uv1S = (System.Collections.Generic.List<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.List<UnityEngine.Vector2>));
		System.Collections.Generic.List<UnityEngine.Vector3> normals = (System.Collections.Generic.List<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 6, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
		System.Collections.Generic.List<UnityEngine.Vector4> tangents = (System.Collections.Generic.List<UnityEngine.Vector4>)LuaScriptMgr.GetNetObject(L, 7, typeof(System.Collections.Generic.List<UnityEngine.Vector4>));
		System.Collections.Generic.List<System.Int32> indices = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 8, typeof(System.Collections.Generic.List<System.Int32>));
		UnityEngine.CanvasRenderer.CreateUIVertexStream(verts, positions, colors, uv0S, uv1S, normals, tangents, indices);
		return 0;
	}

	/// <summary>
	/// Takes seven arguments: the same lists as the other two stream helpers minus the index list,
	/// so a call that includes an index list supplies 8 values against the expected 7.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddUIVertexStream(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 7);
		System.Collections.Generic.List<UnityEngine.UIVertex> verts = (System.Collections.Generic.List<UnityEngine.UIVertex>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.UIVertex>));
		System.Collections.Generic.List<UnityEngine.Vector3> positions = (System.Collections.Generic.List<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
		System.Collections.Generic.List<UnityEngine.Color32> colors = (System.Collections.Generic.List<UnityEngine.Color32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.Color32>));
		System.Collections.Generic.List<UnityEngine.Vector2> uv0S = (System.Collections.Generic.List<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector2>));
		System.Collections.Generic.List<UnityEngine.Vector2> uv1S = (System.Collections.Generic.List<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.List<UnityEngine.Vector2>));
		System.Collections.Generic.List<UnityEngine.Vector3> normals = (System.Collections.Generic.List<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 6, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
		System.Collections.Generic.List<UnityEngine.Vector4> tangents = (System.Collections.Generic.List<UnityEngine.Vector4>)LuaScriptMgr.GetNetObject(L, 7, typeof(System.Collections.Generic.List<UnityEngine.Vector4>));
		UnityEngine.CanvasRenderer.AddUIVertexStream(verts, positions, colors, uv0S, uv1S, normals, tangents);
		return 0;
	}

	/// <summary>
	/// Backs the __eq entry; it compares two Lua values as UnityEngine.Object using Unity's
	/// overloaded ==.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for anything that is not a UnityEngine.Object, so mismatched
		// types produce null instead of an exception.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's == treats a destroyed object as equal to null. So a destroyed renderer compared
		// with a value that is not a UnityEngine.Object yields true, as do two such non-Unity
		// values.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
