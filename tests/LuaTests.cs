using System;
using System.IO;
using UnityEngine;
using uLuaInterface;
using Xunit;
using Zalvolio;

// The game's Lua layer through Zalvolio.LuaManager: scripts reach C# classes through their generated wraps
// (bound when a script first names them), C# calls Lua functions, and a Lua stage is entered by the stage manager.
[Collection("Engine")]
public class LuaTests
{
    static LuaManager NewLua()
    {
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_DATA_PATH", Path.Combine(Path.GetTempPath(), "lua-tests-" + Environment.ProcessId));
        LuaManager lua = new GameObject("Lua").AddComponent<LuaManager>();
        lua.Run();
        return lua;
    }

    [Fact]
    public void ScriptUsesWrappedStaticInstanceAndField()
    {
        LuaManager lua = NewLua();
        object[] r = lua.DoString(@"
            local s = LocalSetting.New()
            s.JoyStickMode = 2
            s:Save()
            local t = LocalSetting.New()
            t:Load()
            return t.JoyStickMode");
        Assert.Equal(2.0, r[0]);
    }

    [Fact]
    public void CSharpCallsLuaFunctionWithArguments()
    {
        LuaManager lua = NewLua();
        lua.DoString("Calc = {} function Calc.Join(a, b) return a + b, a .. ':' .. b end");
        Assert.Equal(new object[] { 5.0, "2:3" }, lua.CallLuaFunction("Calc.Join", 2, 3));
    }

    [Fact]
    public void WrongArgumentRaisesTheWrapsLuaError()
    {
        LuaManager lua = NewLua();
        object[] r = lua.DoString("return pcall(LocalSetting.New, 1)");
        Assert.Equal(false, r[0]);
        Assert.Contains("invalid arguments to method: LocalSetting.New", (string)r[1]);
    }

    [Fact]
    public void ScriptDispatchesAnEventId()
    {
        LuaManager lua = NewLua();
        object[] r = lua.DoString("local d = Zalvolio.EventDispatcher.New() return pcall(d.Dispatch, d, 5)");
        Assert.Equal(true, r[0]);
    }

    [Fact]
    public void ScriptTakesBackTheLoginCallbackItGaveByTheSameFunction()
    {
        LuaManager lua = NewLua();
        object[] r = lua.DoString(@"
            local heard = { sdk = 0, apollo = 0 }
            local function OnSdk(result) heard.sdk = heard.sdk + 1 end
            local function OnApollo(result, info) heard.apollo = heard.apollo + 1 end
            local function Other() end
            local sdk, apollo = IMSDKManager.New(), ApolloManager.New()
            -- given at two logins, a callback is kept once; taken back by the same function, it is heard no more
            for i = 1, 2 do
                sdk:LoginPlatform(Apollo.ApolloPlatform.Guest, OnSdk)
                apollo:LoginPlatform(Apollo.ApolloPlatform.Guest, OnApollo)
            end
            sdk:RemoveCallback(OnSdk)
            apollo:RemoveCallback(OnApollo)
            sdk:LoginPlatform(Apollo.ApolloPlatform.Guest, Other)
            apollo:LoginPlatform(Apollo.ApolloPlatform.Guest, Other)
            apollo:RemoveCallback(Other)
            return heard.sdk, heard.apollo");
        Assert.Equal(new object[] { 2.0, 2.0 }, r);
    }

    [Fact]
    public void ScriptListenerIsHeardAfterACollectionUntilTakenBackByTheSameFunction()
    {
        LuaManager lua = NewLua();
        lua.DoString(@"
            Heard = 0
            function OnEvent(e) Heard = Heard + 1 end
            Events = Zalvolio.EventManager.New()
            Events:Init()
            Events:AddListen(7, OnEvent, nil)");
        GC.Collect();
        GC.WaitForPendingFinalizers();
        object[] r = lua.DoString(@"
            Events:Dispatch(7)
            Events:RemoveListen(7, OnEvent)
            Events:Dispatch(7)
            return Heard");
        Assert.Equal(1.0, r[0]);
    }

    [Fact]
    public void SwitchToStageEntersTheLuaStage()
    {
        EngineLoop.Reset();
        new GameObject("Managers").AddComponent<SimpleMgrContainer>();
        Manager.RegisterManager<LuaManager>();
        Manager.RegisterManager<StageManager>();
        Manager.Init();
        LuaManager lua = Manager.Get<LuaManager>();
        lua.Run();
        lua.DoString("ProbeStage = {} function ProbeStage.OnEnter(first) ProbeStage.entered = first end");
        Manager.Get<StageManager>().SwitchToStage("Zalvolio.LuaStage", "ProbeStage", 7);
        EngineLoop.Run(2);
        Assert.Equal("ProbeStage", Manager.Get<StageManager>().GetCurrentStage().stageName);
        Assert.Equal(7.0, lua.DoString("return ProbeStage.entered")[0]);
    }
}
