/*
 * Exposes the PbProtocol.ShareCase enum to Lua scripts. Register passes the static enums table to
 * LuaScriptMgr.RegisterLib, and that table pairs each script-visible name with a static C#
 * callback. When a script reads a name such as SC_Lobby, its getter pushes the matching enum
 * member onto the Lua stack. IntToEnum instead reads a number from the stack and pushes it back as
 * a ShareCase. A static initializer builds the table before Register first uses it, but Register
 * must run on a live Lua state before any script uses these names.
 */
using System;
using uLuaInterface;

/// <summary>
/// Publishes every ShareCase name to Lua as a getter, plus IntToEnum for converting plain numbers.
/// </summary>
public class PbProtocol_ShareCaseWrap
{
    /// <summary>
    /// Lua sees only the names listed here. A member added to the enum stays invisible to scripts
    /// until it gets an entry and a getter below. Each name must match its getter's member, or
    /// scripts receive the wrong value.
    /// </summary>
    static LuaMethod[] enums = new LuaMethod[]
    {
        new LuaMethod("SC_AllCase", GetSC_AllCase),
        new LuaMethod("SC_Lobby", GetSC_Lobby),
        new LuaMethod("SC_Gameend", GetSC_Gameend),
        new LuaMethod("SC_PVEGameend", GetSC_PVEGameend),
        new LuaMethod("SC_NormalGameend", GetSC_NormalGameend),
        new LuaMethod("SC_TeamRank", GetSC_TeamRank),
        new LuaMethod("SC_ShareActivity", GetSC_ShareActivity),
        new LuaMethod("SC_TeamWin", GetSC_TeamWin),
        new LuaMethod("SC_GradeUp", GetSC_GradeUp),
        new LuaMethod("SC_TeamMVP", GetSC_TeamMVP),
        new LuaMethod("SC_ZombieHumanElite", GetSC_ZombieHumanElite),
        new LuaMethod("SC_Zombie", GetSC_Zombie),
        new LuaMethod("SC_ZombieHuman", GetSC_ZombieHuman),
        new LuaMethod("SC_Shop", GetSC_Shop),
        new LuaMethod("SC_Welfare", GetSC_Welfare),
        new LuaMethod("SC_Patface", GetSC_Patface),
        new LuaMethod("SC_Tutorial", GetSC_Tutorial),
        new LuaMethod("SC_NormalMVP", GetSC_NormalMVP),
        new LuaMethod("SC_PandoraRedPacket", GetSC_PandoraRedPacket),
        new LuaMethod("SC_Team2PRank", GetSC_Team2PRank),
        new LuaMethod("SC_Team2PWin", GetSC_Team2PWin),
        new LuaMethod("SC_Team2PMVP", GetSC_Team2PMVP),
        new LuaMethod("SC_Team2PInvite", GetSC_Team2PInvite),
        new LuaMethod("SC_TeamInvite", GetSC_TeamInvite),
        new LuaMethod("SC_GuildMemberInvite", GetSC_GuildMemberInvite),
        new LuaMethod("SC_FriendHelp", GetSC_FriendHelp),
        new LuaMethod("SC_AsyncPVP", GetSC_AsyncPVP),
        new LuaMethod("SC_LSkin", GetSC_LSkin),
        new LuaMethod("SC_LAcc", GetSC_LAcc),
        new LuaMethod("SC_CSkin", GetSC_CSkin),
        new LuaMethod("SC_CAcc", GetSC_CAcc),
        new LuaMethod("SC_BSkin", GetSC_BSkin),
        new LuaMethod("SC_BAcc", GetSC_BAcc),
        new LuaMethod("SC_USkin", GetSC_USkin),
        new LuaMethod("SC_USkinT", GetSC_USkinT),
        new LuaMethod("SC_NiceMoment", GetSC_NiceMoment),
        new LuaMethod("SC_All", GetSC_All),
        new LuaMethod("IntToEnum", IntToEnum),
    };

    /// <summary>
    /// L is the native Lua state the scripts run in. The library name string is how scripts reach
    /// these values, so it must match the Lua code that reads them. The typeof argument supplies
    /// the C# type the values belong to.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Enums register without fields. Each name resolves through the getters in the table.
        LuaScriptMgr.RegisterLib(L, "PbProtocol.ShareCase", typeof(PbProtocol.ShareCase), enums);
    }

    /// <summary>
    /// Every getter pushes exactly one value and returns 1, its result count for Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_AllCase(IntPtr L)
    {
        // The cast to Enum selects the Push overload for enum values rather than one for plain
        // integers.
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_AllCase);
        // Lua takes the top N stack slots as results, where N is the number returned. Any count
        // other than the one pushed value would make Lua read the wrong slots, and returning 0
        // would make the name read as nil in scripts.
        return 1;
    }

    /// <summary>
    /// The attribute names LuaCSFunction as the delegate shape, so ahead-of-time compiled builds
    /// can generate an entry point for this static method. Native Lua code calls managed methods
    /// through reverse P/Invoke, and without the attribute a getter can fail in such builds even if
    /// it runs under a JIT.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_Lobby(IntPtr L)
    {
        // The getter reads nothing from the stack. Any arguments Lua passes along are ignored and
        // stay below the pushed value.
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_Lobby);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_Gameend(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_Gameend);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_PVEGameend(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_PVEGameend);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_NormalGameend(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_NormalGameend);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_TeamRank(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_TeamRank);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_ShareActivity(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_ShareActivity);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_TeamWin(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_TeamWin);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_GradeUp(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_GradeUp);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_TeamMVP(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_TeamMVP);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_ZombieHumanElite(IntPtr L)
    {
        // Each getter names its member directly, so renaming the enum member breaks compilation
        // here instead of silently pushing a different value. Only the string in the enums table
        // can drift out of step without an error.
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_ZombieHumanElite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_Zombie(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_Zombie);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_ZombieHuman(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_ZombieHuman);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_Shop(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_Shop);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_Welfare(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_Welfare);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_Patface(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_Patface);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_Tutorial(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_Tutorial);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_NormalMVP(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_NormalMVP);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_PandoraRedPacket(IntPtr L)
    {
        // Getters keep no state, so every call from Lua pushes the same member no matter how often
        // or in what order scripts read the names.
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_PandoraRedPacket);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_Team2PRank(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_Team2PRank);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_Team2PWin(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_Team2PWin);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_Team2PMVP(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_Team2PMVP);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_Team2PInvite(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_Team2PInvite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_TeamInvite(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_TeamInvite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_GuildMemberInvite(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_GuildMemberInvite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_FriendHelp(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_FriendHelp);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_AsyncPVP(IntPtr L)
    {
        // The order of these methods does not matter. A script name reaches a getter only through
        // its entry in the enums table.
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_AsyncPVP);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_LSkin(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_LSkin);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_LAcc(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_LAcc);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_CSkin(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_CSkin);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_CAcc(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_CAcc);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_BSkin(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_BSkin);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_BAcc(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_BAcc);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_USkin(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_USkin);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_USkinT(IntPtr L)
    {
        // SC_USkinT is a separate member from SC_USkin, with its own getter and table entry.
        // Scripts must spell the full name to reach it.
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_USkinT);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_NiceMoment(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_NiceMoment);
        return 1;
    }

    /// <summary>
    /// SC_All and SC_AllCase are two separate members, each with its own getter. This one pushes
    /// SC_All, and nothing here makes either name an alias of the other.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSC_All(IntPtr L)
    {
        LuaScriptMgr.Push(L, PbProtocol.ShareCase.SC_All);
        return 1;
    }

    /// <summary>
    /// Unlike the getters, this entry is a function that scripts call with a number as the first
    /// argument, and any extra arguments are ignored. The int cast truncates negatives toward zero
    /// too, so -1.5 becomes -1. No range check runs, so any int that results goes straight to the
    /// enum cast.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // lua_tonumber yields 0 for a value that is not a number, so nil or a non-numeric string
        // becomes SC_AllCase. Fractions truncate, so 4.8 gives 4, SC_NormalGameend.
        int value = (int)LuaDLL.lua_tonumber(L, 1);
        // A C# enum cast does not check the value. Passing 8 produces a ShareCase that matches no
        // named member.
        PbProtocol.ShareCase shareCase = (PbProtocol.ShareCase)value;
        // Pushed through the same Enum overload as the named getters, so scripts get the same kind
        // of value either way.
        LuaScriptMgr.Push(L, shareCase);
        // The input number stays on the stack below the pushed value. Returning 1 makes Lua take
        // only the top slot, the converted ShareCase.
        return 1;
    }
}
