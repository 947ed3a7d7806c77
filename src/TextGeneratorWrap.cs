/*
 * Exposes UnityEngine.TextGenerator to Lua scripts through the uLuaInterface bridge. Register
 * builds two name-to-callback tables, one for methods and one for read-only properties, and passes
 * both to LuaScriptMgr.RegisterLib under the name "UnityEngine.TextGenerator". Each callback
 * receives the Lua state and reads its arguments from the Lua stack, with the target generator at
 * index 1 for instance members. It then calls the matching TextGenerator member and returns how
 * many results it pushed back. Register must run on a state before scripts there can use the
 * constructor, methods or properties.
 */
using System;
using uLuaInterface;

/// <summary>
/// Holds no instance state; Lua reaches the wrapped type only through the static callbacks and the
/// cached Type.
/// </summary>
public class TextGeneratorWrap
{
	public TextGeneratorWrap()
	{
	}
	/// <summary>
	/// Returned unchanged by GetClassType each time a script asks for it.
	/// </summary>
	private static Type classType = typeof(UnityEngine.TextGenerator);

	/// <summary>
	/// The name strings in both tables are what Lua code sees. Renaming one changes the
	/// script-visible API while the C# callback stays the same.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" maps to the constructor wrapper and "GetClassType" to the type accessor; every
		// other entry forwards to the TextGenerator method of the same name.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Invalidate", new LuaCSFunction(Invalidate)),
			new LuaMethod("GetCharacters", new LuaCSFunction(GetCharacters)),
			new LuaMethod("GetLines", new LuaCSFunction(GetLines)),
			new LuaMethod("GetVertices", new LuaCSFunction(GetVertices)),
			new LuaMethod("GetPreferredWidth", new LuaCSFunction(GetPreferredWidth)),
			new LuaMethod("GetPreferredHeight", new LuaCSFunction(GetPreferredHeight)),
			new LuaMethod("Populate", new LuaCSFunction(Populate)),
			new LuaMethod("GetVerticesArray", new LuaCSFunction(GetVerticesArray)),
			new LuaMethod("GetCharactersArray", new LuaCSFunction(GetCharactersArray)),
			new LuaMethod("GetLinesArray", new LuaCSFunction(GetLinesArray)),
			new LuaMethod("New", new LuaCSFunction(_CreateTextGenerator)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};
		// Each field pairs a getter with a null setter, so this registration gives Lua no way to
		// assign these properties.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("verts", new LuaCSFunction(get_verts), null),
			new LuaField("characters", new LuaCSFunction(get_characters), null),
			new LuaField("lines", new LuaCSFunction(get_lines), null),
			new LuaField("rectExtents", new LuaCSFunction(get_rectExtents), null),
			new LuaField("vertexCount", new LuaCSFunction(get_vertexCount), null),
			new LuaField("characterCount", new LuaCSFunction(get_characterCount), null),
			new LuaField("characterCountVisible", new LuaCSFunction(get_characterCountVisible), null),
			new LuaField("lineCount", new LuaCSFunction(get_lineCount), null),
			new LuaField("fontSizeUsedForBestFit", new LuaCSFunction(get_fontSizeUsedForBestFit), null),
		};

		// typeof(object) is passed as the base type for the registered library.
		LuaScriptMgr.RegisterLib(L, "UnityEngine.TextGenerator", typeof(UnityEngine.TextGenerator), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTextGenerator(IntPtr L)
	{
		// The argument count from lua_gettop is the only thing used to choose between the two
		// constructors.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// With no arguments, the generator is built with its default constructor and pushed as
			// the single result.
			UnityEngine.TextGenerator obj = new UnityEngine.TextGenerator();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// GetNumber yields a double, and the cast truncates toward zero, so
			// TextGenerator.New(12.7) builds a generator with 12.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			UnityEngine.TextGenerator obj = new UnityEngine.TextGenerator(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Two or more arguments match neither constructor. luaL_error raises a Lua error and
			// does not return normally; the return 0 below only gives this path a value in C#.
			LuaDLL.luaL_error(L, "invalid arguments to method: TextGenerator.New");
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type as one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_verts(IntPtr L)
	{
		// GetLuaObject reads the value at index 1. A non-null object of some other type fails the
		// cast below with InvalidCastException and never reaches the null check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)o;

		// A null here means index 1 held no usable object. If it was a table, the script indexed
		// an unknown member; otherwise it indexed nil. Because luaL_error does not return,
		// obj.verts below is only read with a non-null obj.
		if (obj == null)
		{
			LuaTypes arg1 = LuaDLL.lua_type(L, 1);

			if (arg1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name verts");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index verts on a nil value");
			}
		}

		// The verts value is pushed as an object reference, not converted to a Lua table.
		LuaScriptMgr.PushObject(L, obj.verts);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_characters(IntPtr L)
	{
		// Same lookup and null handling as get_verts, with the message naming characters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)o;

		if (obj == null)
		{
			LuaTypes arg1 = LuaDLL.lua_type(L, 1);

			if (arg1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name characters");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index characters on a nil value");
			}
		}

		// characters is also pushed as an object reference.
		LuaScriptMgr.PushObject(L, obj.characters);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lines(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)o;

		if (obj == null)
		{
			LuaTypes arg1 = LuaDLL.lua_type(L, 1);

			if (arg1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lines");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lines on a nil value");
			}
		}

		// lines is pushed as an object reference as well.
		LuaScriptMgr.PushObject(L, obj.lines);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rectExtents(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)o;

		if (obj == null)
		{
			LuaTypes arg1 = LuaDLL.lua_type(L, 1);

			if (arg1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rectExtents");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rectExtents on a nil value");
			}
		}

		// rectExtents is a Rect struct, so it goes through PushValue instead of PushObject.
		LuaScriptMgr.PushValue(L, obj.rectExtents);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vertexCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)o;

		if (obj == null)
		{
			LuaTypes arg1 = LuaDLL.lua_type(L, 1);

			if (arg1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vertexCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vertexCount on a nil value");
			}
		}

		// Counts are plain ints and are pushed with Push as Lua numbers.
		LuaScriptMgr.Push(L, obj.vertexCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_characterCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)o;

		if (obj == null)
		{
			LuaTypes arg1 = LuaDLL.lua_type(L, 1);

			if (arg1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name characterCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index characterCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.characterCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_characterCountVisible(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)o;

		if (obj == null)
		{
			LuaTypes arg1 = LuaDLL.lua_type(L, 1);

			if (arg1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name characterCountVisible");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index characterCountVisible on a nil value");
			}
		}

		// characterCountVisible is read straight from the generator with no extra work in this
		// wrapper.
		LuaScriptMgr.Push(L, obj.characterCountVisible);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lineCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)o;

		if (obj == null)
		{
			LuaTypes arg1 = LuaDLL.lua_type(L, 1);

			if (arg1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lineCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lineCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lineCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fontSizeUsedForBestFit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)o;

		if (obj == null)
		{
			LuaTypes arg1 = LuaDLL.lua_type(L, 1);

			if (arg1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fontSizeUsedForBestFit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fontSizeUsedForBestFit on a nil value");
			}
		}

		// fontSizeUsedForBestFit is likewise pushed as a Lua number.
		LuaScriptMgr.Push(L, obj.fontSizeUsedForBestFit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Invalidate(IntPtr L)
	{
		// The count includes self, so a script must call gen:Invalidate() with colon syntax. Any
		// other number of arguments is rejected before the generator is touched.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf reads the generator at index 1 and is given "TextGenerator" as the name
		// for its check.
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)LuaScriptMgr.GetNetObjectSelf(L, 1, "TextGenerator");
		obj.Invalidate();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCharacters(IntPtr L)
	{
		// Expects the generator plus a List<UICharInfo>. The call fills that list and nothing is
		// pushed, so the script reads the results from the list it passed in.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)LuaScriptMgr.GetNetObjectSelf(L, 1, "TextGenerator");
		System.Collections.Generic.List<UnityEngine.UICharInfo> arg0 = (System.Collections.Generic.List<UnityEngine.UICharInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.UICharInfo>));
		obj.GetCharacters(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLines(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)LuaScriptMgr.GetNetObjectSelf(L, 1, "TextGenerator");
		// Same shape as GetCharacters, filling a caller-supplied List<UILineInfo>.
		System.Collections.Generic.List<UnityEngine.UILineInfo> arg0 = (System.Collections.Generic.List<UnityEngine.UILineInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.UILineInfo>));
		obj.GetLines(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetVertices(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)LuaScriptMgr.GetNetObjectSelf(L, 1, "TextGenerator");
		// Same shape again, filling a caller-supplied List<UIVertex>.
		System.Collections.Generic.List<UnityEngine.UIVertex> arg0 = (System.Collections.Generic.List<UnityEngine.UIVertex>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.UIVertex>));
		obj.GetVertices(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPreferredWidth(IntPtr L)
	{
		// Expects the generator, the text and a TextGenerationSettings value; the cast on the
		// settings unboxes the struct from GetNetObject.
		LuaScriptMgr.CheckArgsCount(L, 3);
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)LuaScriptMgr.GetNetObjectSelf(L, 1, "TextGenerator");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.TextGenerationSettings arg1 = (UnityEngine.TextGenerationSettings)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.TextGenerationSettings));
		// The float width is returned to Lua as one number.
		float o = obj.GetPreferredWidth(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPreferredHeight(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)LuaScriptMgr.GetNetObjectSelf(L, 1, "TextGenerator");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.TextGenerationSettings arg1 = (UnityEngine.TextGenerationSettings)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.TextGenerationSettings));
		// The float height is returned to Lua as one number.
		float o = obj.GetPreferredHeight(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Populate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)LuaScriptMgr.GetNetObjectSelf(L, 1, "TextGenerator");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.TextGenerationSettings arg1 = (UnityEngine.TextGenerationSettings)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.TextGenerationSettings));
		// The bool from Populate is pushed back so the script can branch on it.
		bool o = obj.Populate(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetVerticesArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)LuaScriptMgr.GetNetObjectSelf(L, 1, "TextGenerator");
		// Takes only self; PushArray converts the returned UIVertex array for Lua as the single
		// result.
		UnityEngine.UIVertex[] o = obj.GetVerticesArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCharactersArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)LuaScriptMgr.GetNetObjectSelf(L, 1, "TextGenerator");
		// Same pattern as GetVerticesArray, for UICharInfo.
		UnityEngine.UICharInfo[] o = obj.GetCharactersArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLinesArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.TextGenerator obj = (UnityEngine.TextGenerator)LuaScriptMgr.GetNetObjectSelf(L, 1, "TextGenerator");
		// Same pattern again, for UILineInfo.
		UnityEngine.UILineInfo[] o = obj.GetLinesArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

}
