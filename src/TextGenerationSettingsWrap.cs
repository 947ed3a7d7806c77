/*
 * Exposes Unity's TextGenerationSettings struct to Lua scripts. Register hands a table of methods
 * and a table of named fields to LuaScriptMgr.RegisterLib under the name
 * UnityEngine.TextGenerationSettings, and every entry is a static callback that works on the Lua
 * stack L. Lua code creates a zeroed value with New. Reading a field runs a getter that takes the
 * struct from stack slot 1 and pushes one member. Writing a field runs a setter that reads the new
 * value from slot 3, writes it into an unboxed copy and stores that copy back into slot 1. The
 * only shared state is the cached Type in classType.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class TextGenerationSettingsWrap
{
	/// <summary>
	/// Cached once when the class is first used, and pushed unchanged by GetClassType on every
	/// call.
	/// </summary>
	private static Type classType = typeof(TextGenerationSettings);

	/// <summary>
	/// Must run against a live Lua state before any script uses UnityEngine.TextGenerationSettings.
	/// The callbacks below are private, so Lua reaches them only through the delegates registered
	/// here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callable functions. The string is the Lua-side name and need not match the C# method
		// name, as New maps to _CreateTextGenerationSettings.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Equals", Equals),
			new LuaMethod("New", _CreateTextGenerationSettings),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry binds one Lua member name to a getter and setter pair, and a member missing
		// here cannot be read or written from Lua. These strings repeat the names written into
		// each pair's error messages, so renaming a member here means renaming it in those
		// messages too.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("font", get_font, set_font),
			new LuaField("color", get_color, set_color),
			new LuaField("fontSize", get_fontSize, set_fontSize),
			new LuaField("lineSpacing", get_lineSpacing, set_lineSpacing),
			new LuaField("richText", get_richText, set_richText),
			new LuaField("scaleFactor", get_scaleFactor, set_scaleFactor),
			new LuaField("fontStyle", get_fontStyle, set_fontStyle),
			new LuaField("textAnchor", get_textAnchor, set_textAnchor),
			new LuaField("alignByGeometry", get_alignByGeometry, set_alignByGeometry),
			new LuaField("resizeTextForBestFit", get_resizeTextForBestFit, set_resizeTextForBestFit),
			new LuaField("resizeTextMinSize", get_resizeTextMinSize, set_resizeTextMinSize),
			new LuaField("resizeTextMaxSize", get_resizeTextMaxSize, set_resizeTextMaxSize),
			new LuaField("updateBounds", get_updateBounds, set_updateBounds),
			new LuaField("verticalOverflow", get_verticalOverflow, set_verticalOverflow),
			new LuaField("horizontalOverflow", get_horizontalOverflow, set_horizontalOverflow),
			new LuaField("generationExtents", get_generationExtents, set_generationExtents),
			new LuaField("pivot", get_pivot, set_pivot),
			new LuaField("generateOutOfBounds", get_generateOutOfBounds, set_generateOutOfBounds),
		};

		// Registers under the full dotted name, so Lua scripts reach the type as
		// UnityEngine.TextGenerationSettings. Both arrays are built fresh on each Register call.
		LuaScriptMgr.RegisterLib(L, "UnityEngine.TextGenerationSettings", typeof(TextGenerationSettings), regs, fields, null);
	}

	/// <summary>
	/// Marks the callback for invocation from native code, which ahead-of-time Unity builds need
	/// for static methods passed to the Lua runtime as function pointers. Every callback in this
	/// class carries the same attribute.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTextGenerationSettings(IntPtr L)
	{
		// Any argument count other than zero is rejected, so New() takes no initial values and
		// fields must be set afterwards through the setters.
		LuaScriptMgr.CheckArgsCount(L, 0);
		// default(TextGenerationSettings) zeroes every member: font is null, fontSize, scaleFactor
		// and lineSpacing are 0, all bools are false, each enum holds its zero value, and pivot
		// and generationExtents are (0, 0).
		LuaScriptMgr.PushValue(L, default(TextGenerationSettings));
		// Each callback returns the count of results it leaves on the Lua stack: 1 here for the
		// new struct, and 0 for every setter.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Takes no arguments and ignores any that are passed, because the argument count is not
		// checked here.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_font(IntPtr L)
	{
		// Slot 1 holds the receiver, the struct value that Lua indexed. A null result sends
		// control into the error branch below.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			// Separates two cases. A Lua table is a receiver that exists but has no C# object
			// behind it, so the member is reported as unknown. Anything else gets a message in the
			// style of Lua's own nil-index error.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// luaL_error raises a Lua error and, as in the Lua C API, does not return, so the cast
			// below runs only when obj is non-null.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name font");
			else
				LuaDLL.luaL_error(L, "attempt to index font on a nil value");
		}

		// Unboxing gives a copy of the struct. Reading from the copy is enough for a getter, so
		// nothing is written back.
		TextGenerationSettings self = (TextGenerationSettings)obj;
		// Pushes the font reference, which is null in a value created by New until set_font is
		// called.
		LuaScriptMgr.Push(L, self.font);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_color(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name color");
			else
				LuaDLL.luaL_error(L, "attempt to index color on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		// A value from New reports Color (0, 0, 0, 0), which is fully transparent black.
		LuaScriptMgr.Push(L, self.color);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fontSize(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fontSize");
			else
				LuaDLL.luaL_error(L, "attempt to index fontSize on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		// fontSize is an int and reaches Lua as a number. A value from New reports 0.
		LuaScriptMgr.Push(L, self.fontSize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lineSpacing(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name lineSpacing");
			else
				LuaDLL.luaL_error(L, "attempt to index lineSpacing on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		// The float is widened to a Lua number on the way out, so the digits set_lineSpacing kept
		// after narrowing are what Lua reads back.
		LuaScriptMgr.Push(L, self.lineSpacing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_richText(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name richText");
			else
				LuaDLL.luaL_error(L, "attempt to index richText on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		// Booleans reach Lua as true or false, and every bool member of a New value starts as
		// false.
		LuaScriptMgr.Push(L, self.richText);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scaleFactor(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name scaleFactor");
			else
				LuaDLL.luaL_error(L, "attempt to index scaleFactor on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		LuaScriptMgr.Push(L, self.scaleFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fontStyle(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fontStyle");
			else
				LuaDLL.luaL_error(L, "attempt to index fontStyle on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		// Enum members are pushed as values of their C# enum type rather than as plain numbers.
		// The same holds for textAnchor, verticalOverflow and horizontalOverflow.
		LuaScriptMgr.Push(L, self.fontStyle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_textAnchor(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name textAnchor");
			else
				LuaDLL.luaL_error(L, "attempt to index textAnchor on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		LuaScriptMgr.Push(L, self.textAnchor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_alignByGeometry(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name alignByGeometry");
			else
				LuaDLL.luaL_error(L, "attempt to index alignByGeometry on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		LuaScriptMgr.Push(L, self.alignByGeometry);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resizeTextForBestFit(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name resizeTextForBestFit");
			else
				LuaDLL.luaL_error(L, "attempt to index resizeTextForBestFit on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		LuaScriptMgr.Push(L, self.resizeTextForBestFit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resizeTextMinSize(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name resizeTextMinSize");
			else
				LuaDLL.luaL_error(L, "attempt to index resizeTextMinSize on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		LuaScriptMgr.Push(L, self.resizeTextMinSize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resizeTextMaxSize(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name resizeTextMaxSize");
			else
				LuaDLL.luaL_error(L, "attempt to index resizeTextMaxSize on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		// Returns whatever set_resizeTextMaxSize stored, after its truncation. For example, a Lua
		// write of 40.6 reads back as 40.
		LuaScriptMgr.Push(L, self.resizeTextMaxSize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_updateBounds(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name updateBounds");
			else
				LuaDLL.luaL_error(L, "attempt to index updateBounds on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		LuaScriptMgr.Push(L, self.updateBounds);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_verticalOverflow(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name verticalOverflow");
			else
				LuaDLL.luaL_error(L, "attempt to index verticalOverflow on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		LuaScriptMgr.Push(L, self.verticalOverflow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_horizontalOverflow(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name horizontalOverflow");
			else
				LuaDLL.luaL_error(L, "attempt to index horizontalOverflow on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		LuaScriptMgr.Push(L, self.horizontalOverflow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_generationExtents(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name generationExtents");
			else
				LuaDLL.luaL_error(L, "attempt to index generationExtents on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		// Vector2 members are pushed as Vector2 values. generationExtents and pivot both read (0,
		// 0) on a New value.
		LuaScriptMgr.Push(L, self.generationExtents);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pivot(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name pivot");
			else
				LuaDLL.luaL_error(L, "attempt to index pivot on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		LuaScriptMgr.Push(L, self.pivot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_generateOutOfBounds(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name generateOutOfBounds");
			else
				LuaDLL.luaL_error(L, "attempt to index generateOutOfBounds on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		LuaScriptMgr.Push(L, self.generateOutOfBounds);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_font(IntPtr L)
	{
		// Uses the same receiver guard and messages as the getters, so Lua reports a failed write
		// of this member exactly like a failed read.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name font");
			else
				LuaDLL.luaL_error(L, "attempt to index font on a nil value");
		}

		// self is an unboxed copy, so changes to it do not reach the value Lua holds until that
		// copy is stored back.
		TextGenerationSettings self = (TextGenerationSettings)obj;
		// The new value comes from slot 3, and slot 2 is left unread. GetUnityObject is asked for
		// a Font, and the result is cast to Font.
		self.font = (Font)LuaScriptMgr.GetUnityObject(L, 3, typeof(Font));
		// Writes the modified copy back into slot 1. Without this call the assignment above would
		// change only the local copy, and the Lua value would keep its old font.
		LuaScriptMgr.SetValueObject(L, 1, self);
		// A field write leaves nothing on the stack, so the setter returns zero results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_color(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name color");
			else
				LuaDLL.luaL_error(L, "attempt to index color on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		// GetColor reads slot 3 as a Color, so a script passes a Color value directly rather than
		// separate channel numbers.
		self.color = LuaScriptMgr.GetColor(L, 3);
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fontSize(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fontSize");
			else
				LuaDLL.luaL_error(L, "attempt to index fontSize on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		// GetNumber returns a double, and the cast truncates toward zero: 14.9 becomes 14 and -2.5
		// becomes -2.
		self.fontSize = (int)LuaScriptMgr.GetNumber(L, 3);
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lineSpacing(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name lineSpacing");
			else
				LuaDLL.luaL_error(L, "attempt to index lineSpacing on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		// The double from Lua is narrowed to float, which keeps about seven significant digits, so
		// 1.123456789 is stored as roughly 1.1234568.
		self.lineSpacing = (float)LuaScriptMgr.GetNumber(L, 3);
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_richText(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name richText");
			else
				LuaDLL.luaL_error(L, "attempt to index richText on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		self.richText = LuaScriptMgr.GetBoolean(L, 3);
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scaleFactor(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name scaleFactor");
			else
				LuaDLL.luaL_error(L, "attempt to index scaleFactor on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		// scaleFactor is narrowed to float the same way. Zero and negative values pass through
		// unchanged, because no range is checked here.
		self.scaleFactor = (float)LuaScriptMgr.GetNumber(L, 3);
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fontStyle(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fontStyle");
			else
				LuaDLL.luaL_error(L, "attempt to index fontStyle on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		// Enum members are fetched through GetNetObject with the enum's type and then unboxed, so
		// the Lua value must convert to a FontStyle object. textAnchor and both overflow modes
		// follow this same pattern.
		self.fontStyle = (FontStyle)LuaScriptMgr.GetNetObject(L, 3, typeof(FontStyle));
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_textAnchor(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name textAnchor");
			else
				LuaDLL.luaL_error(L, "attempt to index textAnchor on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		self.textAnchor = (TextAnchor)LuaScriptMgr.GetNetObject(L, 3, typeof(TextAnchor));
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_alignByGeometry(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name alignByGeometry");
			else
				LuaDLL.luaL_error(L, "attempt to index alignByGeometry on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		self.alignByGeometry = LuaScriptMgr.GetBoolean(L, 3);
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resizeTextForBestFit(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name resizeTextForBestFit");
			else
				LuaDLL.luaL_error(L, "attempt to index resizeTextForBestFit on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		self.resizeTextForBestFit = LuaScriptMgr.GetBoolean(L, 3);
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resizeTextMinSize(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name resizeTextMinSize");
			else
				LuaDLL.luaL_error(L, "attempt to index resizeTextMinSize on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		// Truncated like fontSize, so 7.99 is stored as 7. No ordering against resizeTextMaxSize
		// is checked, so either size can be set first.
		self.resizeTextMinSize = (int)LuaScriptMgr.GetNumber(L, 3);
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resizeTextMaxSize(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name resizeTextMaxSize");
			else
				LuaDLL.luaL_error(L, "attempt to index resizeTextMaxSize on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		self.resizeTextMaxSize = (int)LuaScriptMgr.GetNumber(L, 3);
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_updateBounds(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name updateBounds");
			else
				LuaDLL.luaL_error(L, "attempt to index updateBounds on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		self.updateBounds = LuaScriptMgr.GetBoolean(L, 3);
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_verticalOverflow(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name verticalOverflow");
			else
				LuaDLL.luaL_error(L, "attempt to index verticalOverflow on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		self.verticalOverflow = (VerticalWrapMode)LuaScriptMgr.GetNetObject(L, 3, typeof(VerticalWrapMode));
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_horizontalOverflow(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name horizontalOverflow");
			else
				LuaDLL.luaL_error(L, "attempt to index horizontalOverflow on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		self.horizontalOverflow = (HorizontalWrapMode)LuaScriptMgr.GetNetObject(L, 3, typeof(HorizontalWrapMode));
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_generationExtents(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name generationExtents");
			else
				LuaDLL.luaL_error(L, "attempt to index generationExtents on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		// GetVector2 reads slot 3 as a Vector2. pivot is set the same way further down.
		self.generationExtents = LuaScriptMgr.GetVector2(L, 3);
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pivot(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name pivot");
			else
				LuaDLL.luaL_error(L, "attempt to index pivot on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		self.pivot = LuaScriptMgr.GetVector2(L, 3);
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_generateOutOfBounds(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name generateOutOfBounds");
			else
				LuaDLL.luaL_error(L, "attempt to index generateOutOfBounds on a nil value");
		}

		TextGenerationSettings self = (TextGenerationSettings)obj;
		// As with every setter, the assignment reaches the Lua-held value only through the
		// SetValueObject call that follows.
		self.generateOutOfBounds = LuaScriptMgr.GetBoolean(L, 3);
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Equals(IntPtr L)
	{
		// Exactly two arguments are required, the receiver and the value to compare, so a colon
		// call a:Equals(b) supplies both.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The receiver comes through GetVarObject, while the argument is fetched with an explicit
		// type. Both are unboxed to struct copies before the comparison.
		TextGenerationSettings obj = (TextGenerationSettings)LuaScriptMgr.GetVarObject(L, 1);
		TextGenerationSettings arg0 = (TextGenerationSettings)LuaScriptMgr.GetNetObject(L, 2, typeof(TextGenerationSettings));
		// Calls the struct's own Equals with another TextGenerationSettings, so the result
		// compares the settings' values as that method defines it, not the identity of the boxed
		// copies Lua holds.
		bool o = obj.Equals(arg0);
		// The comparison result is pushed as a Lua boolean, the single result counted by the
		// return below.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
