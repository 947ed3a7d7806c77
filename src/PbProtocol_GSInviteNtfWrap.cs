/*
 * Gives Lua scripts read and write access to a PbProtocol.GSInviteNtf object. New creates an empty
 * instance, GetClassType returns the CLR type, and ten named fields map to getter and setter
 * callbacks. Every accessor takes the target object from Lua stack slot 1 and raises a Lua error
 * if it resolves to null, choosing the message by whether slot 1 was a plain table. Getters push
 * one value and return 1; setters read the new value from slot 3, assign it and return 0. Nested
 * message fields travel through PushObject and GetNetObject, while scalars and strings go through
 * Push, GetNumber and GetString.
 */
using System;
using uLuaInterface;

public class PbProtocol_GSInviteNtfWrap
{
    /// <summary>
    /// Evaluated once, so GetClassType pushes the same Type object on every call.
    /// </summary>
    static Type classType = typeof(PbProtocol.GSInviteNtf);

    public static void Register(IntPtr L)
    {
        // Only two callable members are registered: New builds an instance and GetClassType
        // reports its CLR type. Field access goes through the field table below instead.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("New", _CreatePbProtocol_GSInviteNtf),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each entry binds a Lua-visible name to a getter and a setter. All ten here have both, so
        // every field is writable from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("Uin", get_Uin, set_Uin),
            new LuaField("NickName", get_NickName, set_NickName),
            new LuaField("PicURL", get_PicURL, set_PicURL),
            new LuaField("Gender", get_Gender, set_Gender),
            new LuaField("TeamId", get_TeamId, set_TeamId),
            new LuaField("FromPlatform", get_FromPlatform, set_FromPlatform),
            new LuaField("PlayerGradeInfo", get_PlayerGradeInfo, set_PlayerGradeInfo),
            new LuaField("BattleMode", get_BattleMode, set_BattleMode),
            new LuaField("PlayerLevelInfo", get_PlayerLevelInfo, set_PlayerLevelInfo),
            new LuaField("FaceFrame", get_FaceFrame, set_FaceFrame),
        };

        // The Lua name, the CLR type and both tables are passed to RegisterLib in one call, with
        // typeof(object) as the final argument.
        LuaScriptMgr.RegisterLib(L, "PbProtocol.GSInviteNtf", typeof(PbProtocol.GSInviteNtf), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreatePbProtocol_GSInviteNtf(IntPtr L)
    {
        // lua_gettop gives the number of arguments Lua passed. New accepts exactly none, so
        // GSInviteNtf.New() succeeds and GSInviteNtf.New(1) fails.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            // A fresh instance is pushed as the single result.
            PbProtocol.GSInviteNtf obj = new PbProtocol.GSInviteNtf();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            // luaL_error raises a Lua error and does not return normally, which leaves the return
            // 0 below only as a formal end of the method.
            LuaDLL.luaL_error(L, "invalid arguments to method: PbProtocol.GSInviteNtf.New");
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Pushes the cached Type, so Lua code can get the CLR type of the wrapped class without
        // holding an instance.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Uin(IntPtr L)
    {
        // Slot 1 holds the instance the script indexed, and GetLuaObject resolves it to a CLR
        // object. The cast to GSInviteNtf happens before the null check, so only a null result
        // reaches that check.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A plain Lua table in slot 1 means the script indexed a table that lacks this member,
            // so the message calls it unknown. Anything else, such as nil, is reported as indexing
            // a nil value.
            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Uin");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Uin on a nil value");
            }
        }

        // This line is reached only with a non-null obj, because both error branches above leave
        // the function through luaL_error.
        LuaScriptMgr.Push(L, obj.Uin);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_NickName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name NickName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index NickName on a nil value");
            }
        }

        // Strings use the same Push call as the numeric fields; the compiler picks the overload
        // from the property's C# type.
        LuaScriptMgr.Push(L, obj.NickName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PicURL(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name PicURL");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index PicURL on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.PicURL);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Gender(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Gender");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Gender on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.Gender);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TeamId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name TeamId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index TeamId on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.TeamId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FromPlatform(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name FromPlatform");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index FromPlatform on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.FromPlatform);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PlayerGradeInfo(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name PlayerGradeInfo");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index PlayerGradeInfo on a nil value");
            }
        }

        // Nested message objects are pushed with PushObject, the call New also uses for fresh
        // instances, instead of the scalar Push overloads.
        LuaScriptMgr.PushObject(L, obj.PlayerGradeInfo);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_BattleMode(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name BattleMode");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index BattleMode on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.BattleMode);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PlayerLevelInfo(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name PlayerLevelInfo");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index PlayerLevelInfo on a nil value");
            }
        }

        // PlayerGradeInfo, PlayerLevelInfo and FaceFrame are the three fields pushed with
        // PushObject; the other seven use Push.
        LuaScriptMgr.PushObject(L, obj.PlayerLevelInfo);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FaceFrame(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name FaceFrame");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index FaceFrame on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, obj.FaceFrame);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Uin(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        // Setters repeat the getters' null handling, so an assignment on a nil or unknown target
        // fails with the same messages as a read.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Uin");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Uin on a nil value");
            }
        }

        // Setters leave slot 2 unused and read the new value from slot 3. The result of GetNumber
        // is cast explicitly to the UInt64 property type.
        obj.Uin = (System.UInt64)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_NickName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name NickName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index NickName on a nil value");
            }
        }

        // GetString reads slot 3 for both string fields. The setter returns 0 because it pushes
        // nothing back to Lua.
        obj.NickName = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_PicURL(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name PicURL");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index PicURL on a nil value");
            }
        }

        obj.PicURL = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Gender(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Gender");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Gender on a nil value");
            }
        }

        // Gender, FromPlatform and BattleMode follow the same steps: a numeric read from slot 3
        // narrowed by an explicit Int32 cast.
        obj.Gender = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_TeamId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name TeamId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index TeamId on a nil value");
            }
        }

        // TeamId uses the same UInt64 cast as Uin. These two are the only unsigned fields this
        // wrapper sets.
        obj.TeamId = (System.UInt64)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_FromPlatform(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name FromPlatform");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index FromPlatform on a nil value");
            }
        }

        obj.FromPlatform = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_PlayerGradeInfo(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name PlayerGradeInfo");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index PlayerGradeInfo on a nil value");
            }
        }

        // GetNetObject is given PlayerGradeInfo as the expected type, and the result is cast to it
        // before assignment. This replaces the whole nested object instead of updating its fields.
        obj.PlayerGradeInfo = (PbProtocol.PlayerGradeInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.PlayerGradeInfo));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_BattleMode(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name BattleMode");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index BattleMode on a nil value");
            }
        }

        obj.BattleMode = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_PlayerLevelInfo(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name PlayerLevelInfo");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index PlayerLevelInfo on a nil value");
            }
        }

        // After this assignment, obj no longer holds the previous PlayerLevelInfo; it holds
        // whatever slot 3 resolved to.
        obj.PlayerLevelInfo = (PbProtocol.PlayerLevelInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.PlayerLevelInfo));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_FaceFrame(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.GSInviteNtf obj = (PbProtocol.GSInviteNtf)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name FaceFrame");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index FaceFrame on a nil value");
            }
        }

        // The expected type passed to GetNetObject is AvatarFrameData, the property's C# type,
        // which differs from the Lua field name FaceFrame.
        obj.FaceFrame = (PbProtocol.AvatarFrameData)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.AvatarFrameData));
        return 0;
    }
}
