/*
 * Registers a Lua library named "Version" that exposes the Version type's static members. It
 * offers the methods Load, New and GetClassType, plus ten fields, each backed by a getter and a
 * setter. Three of the fields, AppSourceVersionStr, DolphinProgramVersion and VersionForPandora,
 * are registered with a null setter and so have no setter from Lua. Every getter and setter reads
 * or writes a static member of Version, so values are shared by all Lua code rather than held per
 * object made with New.
 */
using System;
using System.Text;
using uLuaInterface;

public class VersionWrap
{
	/// <summary>
	/// Cached Type pushed by GetClassType; Register passes its own typeof(Version) separately.
	/// </summary>
	private static Type classType = typeof(Version);

	public static void Register(IntPtr L)
	{
		// Lua names map to wrapper callbacks here; "New" is bound to _CreateVersion, not to a
		// method named New.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Load", Load),
			new LuaMethod("New", _CreateVersion),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("VersionFilename", get_VersionFilename, set_VersionFilename),
			new LuaField("AppFileVersionFileName", get_AppFileVersionFileName, set_AppFileVersionFileName),
			new LuaField("SourceVersionFileName", get_SourceVersionFileName, set_SourceVersionFileName),
			new LuaField("Md5FileName", get_Md5FileName, set_Md5FileName),
			new LuaField("ServerFileName", get_ServerFileName, set_ServerFileName),
			new LuaField("AppSourceVersionStr", get_AppSourceVersionStr, null),
			new LuaField("AppVersion", get_AppVersion, set_AppVersion),
			new LuaField("DolphinProgramVersion", get_DolphinProgramVersion, null),
			new LuaField("DolphinSourceVersion", get_DolphinSourceVersion, set_DolphinSourceVersion),
			new LuaField("VersionForPandora", get_VersionForPandora, null),
		};

		// System.Object is given as the base type in the registration.
		LuaScriptMgr.RegisterLib(L, "Version", typeof(Version), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateVersion(IntPtr L)
	{
		// Only a call with zero arguments constructs an instance; any other count falls through to
		// the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Version obj = new Version();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		// luaL_error raises a Lua error carrying this message; the return 0 after it only
		// satisfies the method's int return type.
		LuaDLL.luaL_error(L, "invalid arguments to method: Version.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VersionFilename(IntPtr L)
	{
		// Getters take no stack arguments and push the current static value, so reading
		// Version.VersionFilename in Lua yields whatever was last assigned, from C# or through the
		// setter below.
		LuaScriptMgr.Push(L, Version.VersionFilename);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AppFileVersionFileName(IntPtr L)
	{
		LuaScriptMgr.Push(L, Version.AppFileVersionFileName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SourceVersionFileName(IntPtr L)
	{
		LuaScriptMgr.Push(L, Version.SourceVersionFileName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Md5FileName(IntPtr L)
	{
		LuaScriptMgr.Push(L, Version.Md5FileName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ServerFileName(IntPtr L)
	{
		LuaScriptMgr.Push(L, Version.ServerFileName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AppSourceVersionStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, Version.AppSourceVersionStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AppVersion(IntPtr L)
	{
		LuaScriptMgr.Push(L, Version.AppVersion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DolphinProgramVersion(IntPtr L)
	{
		LuaScriptMgr.Push(L, Version.DolphinProgramVersion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DolphinSourceVersion(IntPtr L)
	{
		LuaScriptMgr.Push(L, Version.DolphinSourceVersion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VersionForPandora(IntPtr L)
	{
		LuaScriptMgr.Push(L, Version.VersionForPandora);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VersionFilename(IntPtr L)
	{
		// The new value is read from stack index 3, the slot a Lua assignment of the form (table,
		// key, value) fills, not from index 1.
		Version.VersionFilename = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AppFileVersionFileName(IntPtr L)
	{
		Version.AppFileVersionFileName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SourceVersionFileName(IntPtr L)
	{
		Version.SourceVersionFileName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Md5FileName(IntPtr L)
	{
		Version.Md5FileName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ServerFileName(IntPtr L)
	{
		Version.ServerFileName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AppVersion(IntPtr L)
	{
		Version.AppVersion = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DolphinSourceVersion(IntPtr L)
	{
		Version.DolphinSourceVersion = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Load(IntPtr L)
	{
		// Takes no arguments and returns nothing to Lua; it calls the static Version.Load.
		LuaScriptMgr.CheckArgsCount(L, 0);
		Version.Load();
		return 0;
	}
}
