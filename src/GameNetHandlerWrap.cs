/*
 * Exposes a GameNetHandler to Lua scripts. Register gives uLua a table of named C# stubs plus two
 * property accessors. Each method stub reads its arguments off the Lua stack, converts them to
 * .NET values and forwards them to the GameNetHandler member of the same name. Every instance stub
 * expects the handler itself at stack index 1 and checks the exact argument count before reading
 * further slots. Where a script passes a Lua function for a delegate parameter, the stub wraps it
 * in a C# closure that pushes the delegate's arguments and calls back into Lua on the captured
 * state pointer.
 */
using System;
using Apollo;
using uLuaInterface;

/// <summary>
/// Holds only static members; the instance constructor below has an empty body and no stub reads
/// instance state of this class.
/// </summary>
public class GameNetHandlerWrap
{
    public GameNetHandlerWrap()
    {
    }

    /// <summary>
    /// Returned to Lua by GetClassType; the static initializer sets it once, before the class is
    /// first used.
    /// </summary>
    private static Type classType = typeof(GameNetHandler);

    /// <summary>
    /// Binds each Lua-visible name to a static stub in this class. The name strings are what Lua
    /// scripts call, so renaming one changes the script-side API even when the C# member keeps its
    /// name.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Each entry pairs a Lua name with a stub. "New" and "GetClassType" are the only entries
        // that do not forward to a GameNetHandler instance method of the same name.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("Init", new LuaCSFunction(GameNetHandlerWrap.Init)),
            new LuaMethod("Destroy", new LuaCSFunction(GameNetHandlerWrap.Destroy)),
            new LuaMethod("TestCB", new LuaCSFunction(GameNetHandlerWrap.TestCB)),
            new LuaMethod("AddLoginCallback", new LuaCSFunction(GameNetHandlerWrap.AddLoginCallback)),
            new LuaMethod("ClearLoginEvent", new LuaCSFunction(GameNetHandlerWrap.ClearLoginEvent)),
            new LuaMethod("ClearLoginFailEvent", new LuaCSFunction(GameNetHandlerWrap.ClearLoginFailEvent)),
            new LuaMethod("RequestLogin", new LuaCSFunction(GameNetHandlerWrap.RequestLogin)),
            new LuaMethod("ReqRank", new LuaCSFunction(GameNetHandlerWrap.ReqRank)),
            new LuaMethod("ReqCommentStatus", new LuaCSFunction(GameNetHandlerWrap.ReqCommentStatus)),
            new LuaMethod("RequestPing", new LuaCSFunction(GameNetHandlerWrap.RequestPing)),
            new LuaMethod("StopPing", new LuaCSFunction(GameNetHandlerWrap.StopPing)),
            new LuaMethod("RequestBindingCheck", new LuaCSFunction(GameNetHandlerWrap.RequestBindingCheck)),
            new LuaMethod("ReportStatEvent", new LuaCSFunction(GameNetHandlerWrap.ReportStatEvent)),
            new LuaMethod("RequestReturnLobby", new LuaCSFunction(GameNetHandlerWrap.RequestReturnLobby)),
            new LuaMethod("RequestRemind", new LuaCSFunction(GameNetHandlerWrap.RequestRemind)),
            new LuaMethod("RequestFlush", new LuaCSFunction(GameNetHandlerWrap.RequestFlush)),
            new LuaMethod("RequestObserverQuery", new LuaCSFunction(GameNetHandlerWrap.RequestObserverQuery)),
            new LuaMethod("ResponseObserverQuery", new LuaCSFunction(GameNetHandlerWrap.ResponseObserverQuery)),
            new LuaMethod("ResponseObserverFollow", new LuaCSFunction(GameNetHandlerWrap.ResponseObserverFollow)),
            new LuaMethod("RequestShareConfQuery", new LuaCSFunction(GameNetHandlerWrap.RequestShareConfQuery)),
            new LuaMethod("ResponseShareConfQuery", new LuaCSFunction(GameNetHandlerWrap.ResponseShareConfQuery)),
            new LuaMethod("RequestActivitySkin", new LuaCSFunction(GameNetHandlerWrap.RequestActivitySkin)),
            new LuaMethod("RequestBoxInfo", new LuaCSFunction(GameNetHandlerWrap.RequestBoxInfo)),
            new LuaMethod("ResponseGetBox", new LuaCSFunction(GameNetHandlerWrap.ResponseGetBox)),
            new LuaMethod("ResponseSignedupAward", new LuaCSFunction(GameNetHandlerWrap.ResponseSignedupAward)),
            new LuaMethod("RequestSignedupAward", new LuaCSFunction(GameNetHandlerWrap.RequestSignedupAward)),
            new LuaMethod("RequestSignedInfo", new LuaCSFunction(GameNetHandlerWrap.RequestSignedInfo)),
            new LuaMethod("ResponseSignedupInfo", new LuaCSFunction(GameNetHandlerWrap.ResponseSignedupInfo)),
            new LuaMethod("RequestTopScoreSingleMode", new LuaCSFunction(GameNetHandlerWrap.RequestTopScoreSingleMode)),
            new LuaMethod("RequestBoundTip", new LuaCSFunction(GameNetHandlerWrap.RequestBoundTip)),
            new LuaMethod("ReqClearShopRedPoint", new LuaCSFunction(GameNetHandlerWrap.ReqClearShopRedPoint)),
            new LuaMethod("RequestCombineSkin", new LuaCSFunction(GameNetHandlerWrap.RequestCombineSkin)),
            new LuaMethod("RequestEquipAdorn", new LuaCSFunction(GameNetHandlerWrap.RequestEquipAdorn)),
            new LuaMethod("RequestEquipSkin", new LuaCSFunction(GameNetHandlerWrap.RequestEquipSkin)),
            new LuaMethod("New", new LuaCSFunction(GameNetHandlerWrap._CreateGameNetHandler)),
            new LuaMethod("GetClassType", new LuaCSFunction(GameNetHandlerWrap.GetClassType))
        };
        // Each field gets both a getter and a setter stub, so Lua can read and assign
        // ActionLoginSucc and ActionLoginFail like plain members.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("ActionLoginSucc", new LuaCSFunction(GameNetHandlerWrap.get_ActionLoginSucc), new LuaCSFunction(GameNetHandlerWrap.set_ActionLoginSucc)),
            new LuaField("ActionLoginFail", new LuaCSFunction(GameNetHandlerWrap.get_ActionLoginFail), new LuaCSFunction(GameNetHandlerWrap.set_ActionLoginFail))
        };
        // Registers the method and field tables under the Lua name GameNetHandler, with
        // BaseNetHandler given as the parent type.
        LuaScriptMgr.RegisterLib(L, "GameNetHandler", typeof(GameNetHandler), methods, fields, typeof(BaseNetHandler));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateGameNetHandler(IntPtr L)
    {
        // Counts the values Lua passed. The constructor takes none, so New() succeeds and New(x)
        // falls through to the error below.
        int num = LuaDLL.lua_gettop(L);
        if (num == 0)
        {
            GameNetHandler o = new GameNetHandler();
            // The new instance becomes the single result, matching the return value of 1.
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        // Raises a Lua error carrying this message instead of producing a handler.
        LuaDLL.luaL_error(L, "invalid arguments to method: GameNetHandler.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Pushes the cached Type as the one result.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ActionLoginSucc(IntPtr L)
    {
        // Index 1 holds the object being indexed, the left side of handler.ActionLoginSucc in Lua.
        // A non-null object of some other type makes the cast on the next line throw
        // InvalidCastException.
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        GameNetHandler gameNetHandler = (GameNetHandler)luaObject;
        // A null object leads to one of two messages. A Lua table at index 1 means the member was
        // looked up on a plain table; any other value gets the nil-index message. Both branches
        // raise a Lua error.
        if (gameNetHandler == null)
        {
            LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
            if (luaTypes == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ActionLoginSucc");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ActionLoginSucc on a nil value");
            }
        }
        // Pushes whatever delegate the handler currently holds as the single result.
        LuaScriptMgr.Push(L, gameNetHandler.ActionLoginSucc);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ActionLoginFail(IntPtr L)
    {
        // Same lookup and error handling as get_ActionLoginSucc, applied to the failure callback.
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        GameNetHandler gameNetHandler = (GameNetHandler)luaObject;
        if (gameNetHandler == null)
        {
            LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
            if (luaTypes == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ActionLoginFail");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ActionLoginFail on a nil value");
            }
        }
        LuaScriptMgr.Push(L, gameNetHandler.ActionLoginFail);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_ActionLoginSucc(IntPtr L)
    {
        // Setter stubs find the target object at index 1 and the assigned value at index 3; index
        // 2 is not read here.
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        GameNetHandler gameNetHandler = (GameNetHandler)luaObject;
        if (gameNetHandler == null)
        {
            LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
            if (luaTypes == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ActionLoginSucc");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ActionLoginSucc on a nil value");
            }
        }
        // A value that is not a Lua function goes through GetNetObject, so an existing .NET
        // Action<int> held on the Lua side can be assigned directly.
        LuaTypes luaTypes2 = LuaDLL.lua_type(L, 3);
        if (luaTypes2 != LuaTypes.LUA_TFUNCTION)
        {
            gameNetHandler.ActionLoginSucc = (Action<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<int>));
        }
        else
        {
            // A Lua function is wrapped instead. The closure captures both the function and the
            // state pointer L from this call, and each later invocation runs on that state.
            LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
            gameNetHandler.ActionLoginSucc = delegate(int param0)
            {
                // BeginPCall's result is handed to PCall and EndPCall, so the three calls bracket
                // one invocation. The second PCall argument, 1, equals the number of values
                // pushed.
                int num = func.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                func.PCall(num, 1);
                func.EndPCall(num);
            };
        }
        // An assignment leaves nothing for Lua, so zero results.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_ActionLoginFail(IntPtr L)
    {
        // Same validation as set_ActionLoginSucc, with the three-parameter failure delegate as the
        // target type.
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        GameNetHandler gameNetHandler = (GameNetHandler)luaObject;
        if (gameNetHandler == null)
        {
            LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
            if (luaTypes == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ActionLoginFail");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ActionLoginFail on a nil value");
            }
        }
        LuaTypes luaTypes2 = LuaDLL.lua_type(L, 3);
        if (luaTypes2 != LuaTypes.LUA_TFUNCTION)
        {
            gameNetHandler.ActionLoginFail = (Action<ResponseResult, int, string>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<ResponseResult, int, string>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
            // Arguments reach Lua in declaration order: the ResponseResult, then the int, then the
            // string. PCall is told 3 to match those pushes.
            gameNetHandler.ActionLoginFail = delegate(ResponseResult param0, int param1, string param2)
            {
                int num = func.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                LuaScriptMgr.Push(L, param1);
                LuaScriptMgr.Push(L, param2);
                func.PCall(num, 3);
                func.EndPCall(num);
            };
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Init(IntPtr L)
    {
        // Only the receiver is allowed. CheckArgsCount rejects any other count before the object
        // is read.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Reads the receiver from index 1, the slot that a Lua colon call such as handler:Init()
        // fills.
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        gameNetHandler.Init();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Destroy(IntPtr L)
    {
        // Same single-receiver pattern as Init.
        LuaScriptMgr.CheckArgsCount(L, 1);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        gameNetHandler.Destroy();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int TestCB(IntPtr L)
    {
        // Two slots: the handler and a callback of type AccountLoginHandle.
        LuaScriptMgr.CheckArgsCount(L, 2);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        AccountLoginHandle action = null;
        // Decides how the delegate is built. A non-function value is converted as an existing .NET
        // AccountLoginHandle, and a Lua function is wrapped.
        LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
        if (luaTypes != LuaTypes.LUA_TFUNCTION)
        {
            action = (AccountLoginHandle)LuaScriptMgr.GetNetObject(L, 2, typeof(AccountLoginHandle));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            action = delegate(ApolloResult param0, ApolloAccountInfo param1)
            {
                int num = func.BeginPCall();
                // Both Apollo values are pushed with PushObject. PCall gets 2 for the two pushes.
                LuaScriptMgr.PushObject(L, param0);
                LuaScriptMgr.PushObject(L, param1);
                func.PCall(num, 2);
                func.EndPCall(num);
            };
        }
        gameNetHandler.TestCB(action);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AddLoginCallback(IntPtr L)
    {
        // Three slots: the handler, a success callback at 2 and a failure callback at 3. Both must
        // be supplied because the count is exact, but each may be either a .NET delegate or a Lua
        // function.
        LuaScriptMgr.CheckArgsCount(L, 3);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        Action<int> action = null;
        LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
        if (luaTypes != LuaTypes.LUA_TFUNCTION)
        {
            action = (Action<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<int>));
        }
        else
        {
            // Separate locals, luaFunction and luaFunction2, keep each closure bound to its own
            // Lua function.
            LuaFunction luaFunction = LuaScriptMgr.GetLuaFunction(L, 2);
            action = delegate(int param0)
            {
                int num = luaFunction.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                luaFunction.PCall(num, 1);
                luaFunction.EndPCall(num);
            };
        }
        // The failure callback uses the same three-argument shape and push order as
        // set_ActionLoginFail.
        Action<ResponseResult, int, string> action2 = null;
        LuaTypes luaTypes2 = LuaDLL.lua_type(L, 3);
        if (luaTypes2 != LuaTypes.LUA_TFUNCTION)
        {
            action2 = (Action<ResponseResult, int, string>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<ResponseResult, int, string>));
        }
        else
        {
            LuaFunction luaFunction2 = LuaScriptMgr.GetLuaFunction(L, 3);
            action2 = delegate(ResponseResult param0, int param1, string param2)
            {
                int num = luaFunction2.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                LuaScriptMgr.Push(L, param1);
                LuaScriptMgr.Push(L, param2);
                luaFunction2.PCall(num, 3);
                luaFunction2.EndPCall(num);
            };
        }
        // Hands the pair over in success, failure order.
        gameNetHandler.AddLoginCallback(action, action2);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ClearLoginEvent(IntPtr L)
    {
        // Takes only the receiver, like the other argument-free stubs such as RequestLogin,
        // ReqRank, RequestPing and RequestBoxInfo.
        LuaScriptMgr.CheckArgsCount(L, 1);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        gameNetHandler.ClearLoginEvent();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ClearLoginFailEvent(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        gameNetHandler.ClearLoginFailEvent();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RequestLogin(IntPtr L)
    {
        // No login details travel through this stub; only the receiver is read.
        LuaScriptMgr.CheckArgsCount(L, 1);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        gameNetHandler.RequestLogin();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ReqRank(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        gameNetHandler.ReqRank();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ReqCommentStatus(IntPtr L)
    {
        // Four slots: the handler, two numbers and a callback.
        LuaScriptMgr.CheckArgsCount(L, 4);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        // Lua numbers arrive as doubles and the int cast truncates toward zero. A script value of
        // 2.7 becomes 2, and -2.7 becomes -2.
        int commentType = (int)LuaScriptMgr.GetNumber(L, 2);
        int commodityID1 = (int)LuaScriptMgr.GetNumber(L, 3);
        CallbackDelegate callback = null;
        LuaTypes luaTypes = LuaDLL.lua_type(L, 4);
        if (luaTypes != LuaTypes.LUA_TFUNCTION)
        {
            callback = (CallbackDelegate)LuaScriptMgr.GetNetObject(L, 4, typeof(CallbackDelegate));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
            // The wrapper's parameters (ResponseResult, object, byte[]) have the same shape that
            // the Response* stubs below read from Lua.
            callback = delegate(ResponseResult param0, object param1, byte[] param2)
            {
                int num = func.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                // PushVarObject accepts the object argument whatever its type, and PushArray hands
                // the byte buffer to Lua. PCall is told 3 for the three pushes.
                LuaScriptMgr.PushVarObject(L, param1);
                LuaScriptMgr.PushArray(L, param2);
                func.PCall(num, 3);
                func.EndPCall(num);
            };
        }
        gameNetHandler.ReqCommentStatus(commentType, commodityID1, callback);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RequestPing(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        gameNetHandler.RequestPing();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int StopPing(IntPtr L)
    {
        // Same receiver-only shape as RequestPing.
        LuaScriptMgr.CheckArgsCount(L, 1);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        gameNetHandler.StopPing();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RequestBindingCheck(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        gameNetHandler.RequestBindingCheck();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ReportStatEvent(IntPtr L)
    {
        // Five slots: the handler, a string key, an int value and two further strings.
        LuaScriptMgr.CheckArgsCount(L, 5);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        string key = LuaScriptMgr.GetLuaString(L, 2);
        // Truncated to int in the same way as the numeric arguments of ReqCommentStatus.
        int value = (int)LuaScriptMgr.GetNumber(L, 3);
        string level = LuaScriptMgr.GetLuaString(L, 4);
        string ctx = LuaScriptMgr.GetLuaString(L, 5);
        gameNetHandler.ReportStatEvent(key, value, level, ctx);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RequestReturnLobby(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        gameNetHandler.RequestReturnLobby();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RequestRemind(IntPtr L)
    {
        // Two slots: the handler and a numeric uid.
        LuaScriptMgr.CheckArgsCount(L, 2);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        // The uid arrives as a Lua number, which is a double, so it maps exactly to this ulong
        // only up to 2^53. For example, 9007199254740993 is already 9007199254740992 when it
        // reaches the cast.
        ulong friendUid = (ulong)LuaScriptMgr.GetNumber(L, 2);
        gameNetHandler.RequestRemind(friendUid);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RequestFlush(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        gameNetHandler.RequestFlush();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RequestObserverQuery(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        // Same double-to-ulong conversion and 2^53 range as RequestRemind.
        ulong observerUid = (ulong)LuaScriptMgr.GetNumber(L, 2);
        gameNetHandler.RequestObserverQuery(observerUid);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ResponseObserverQuery(IntPtr L)
    {
        // Four slots: the handler, a result code, an argument of any type and a byte buffer.
        LuaScriptMgr.CheckArgsCount(L, 4);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        // GetNetObject yields an object that is unboxed as int and then converted to
        // ResponseResult. A boxed value that cannot unbox as int throws InvalidCastException.
        ResponseResult rs = (ResponseResult)((int)LuaScriptMgr.GetNetObject(L, 2, typeof(ResponseResult)));
        // GetVarObject takes slot 3 as any Lua value, matching the handler's plain object
        // parameter.
        object arg = LuaScriptMgr.GetVarObject(L, 3);
        // GetArrayNumber<byte> reads slot 4 as a byte array.
        byte[] bins = LuaScriptMgr.GetArrayNumber<byte>(L, 4);
        gameNetHandler.ResponseObserverQuery(rs, arg, bins);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ResponseObserverFollow(IntPtr L)
    {
        // Three slots: the handler, a PbProtocol.CSPkg read as a .NET object, and a byte buffer.
        // Unlike the other Response* stubs, it takes no result code and no free-form argument.
        LuaScriptMgr.CheckArgsCount(L, 3);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        PbProtocol.CSPkg msg = (PbProtocol.CSPkg)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.CSPkg));
        byte[] bins = LuaScriptMgr.GetArrayNumber<byte>(L, 3);
        gameNetHandler.ResponseObserverFollow(msg, bins);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RequestShareConfQuery(IntPtr L)
    {
        // Both numbers are truncated to int before being passed on, in the order showMode,
        // commodityId.
        LuaScriptMgr.CheckArgsCount(L, 3);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        int showMode = (int)LuaScriptMgr.GetNumber(L, 2);
        int commodityId = (int)LuaScriptMgr.GetNumber(L, 3);
        gameNetHandler.RequestShareConfQuery(showMode, commodityId);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ResponseShareConfQuery(IntPtr L)
    {
        // Reads the same result, argument and buffer triple as ResponseObserverQuery.
        LuaScriptMgr.CheckArgsCount(L, 4);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        ResponseResult rs = (ResponseResult)((int)LuaScriptMgr.GetNetObject(L, 2, typeof(ResponseResult)));
        object arg = LuaScriptMgr.GetVarObject(L, 3);
        byte[] bins = LuaScriptMgr.GetArrayNumber<byte>(L, 4);
        gameNetHandler.ResponseShareConfQuery(rs, arg, bins);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RequestActivitySkin(IntPtr L)
    {
        // One number after the handler, truncated to int.
        LuaScriptMgr.CheckArgsCount(L, 2);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        int partyId = (int)LuaScriptMgr.GetNumber(L, 2);
        gameNetHandler.RequestActivitySkin(partyId);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RequestBoxInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        gameNetHandler.RequestBoxInfo();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ResponseGetBox(IntPtr L)
    {
        // Same result, argument and buffer triple as ResponseObserverQuery.
        LuaScriptMgr.CheckArgsCount(L, 4);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        ResponseResult rs = (ResponseResult)((int)LuaScriptMgr.GetNetObject(L, 2, typeof(ResponseResult)));
        object arg = LuaScriptMgr.GetVarObject(L, 3);
        byte[] bins = LuaScriptMgr.GetArrayNumber<byte>(L, 4);
        gameNetHandler.ResponseGetBox(rs, arg, bins);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ResponseSignedupAward(IntPtr L)
    {
        // Same result, argument and buffer triple as ResponseObserverQuery.
        LuaScriptMgr.CheckArgsCount(L, 4);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        ResponseResult rs = (ResponseResult)((int)LuaScriptMgr.GetNetObject(L, 2, typeof(ResponseResult)));
        object arg = LuaScriptMgr.GetVarObject(L, 3);
        byte[] bins = LuaScriptMgr.GetArrayNumber<byte>(L, 4);
        gameNetHandler.ResponseSignedupAward(rs, arg, bins);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RequestSignedupAward(IntPtr L)
    {
        // Two integer slots after the handler, passed on in the order days, pos.
        LuaScriptMgr.CheckArgsCount(L, 3);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        int days = (int)LuaScriptMgr.GetNumber(L, 2);
        int pos = (int)LuaScriptMgr.GetNumber(L, 3);
        gameNetHandler.RequestSignedupAward(days, pos);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RequestSignedInfo(IntPtr L)
    {
        // Receiver only, with no arguments read.
        LuaScriptMgr.CheckArgsCount(L, 1);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        gameNetHandler.RequestSignedInfo();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ResponseSignedupInfo(IntPtr L)
    {
        // Same result, argument and buffer triple as ResponseObserverQuery.
        LuaScriptMgr.CheckArgsCount(L, 4);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        ResponseResult rs = (ResponseResult)((int)LuaScriptMgr.GetNetObject(L, 2, typeof(ResponseResult)));
        object arg = LuaScriptMgr.GetVarObject(L, 3);
        byte[] bins = LuaScriptMgr.GetArrayNumber<byte>(L, 4);
        gameNetHandler.ResponseSignedupInfo(rs, arg, bins);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RequestTopScoreSingleMode(IntPtr L)
    {
        // A single count argument, truncated to int; 10.9 is passed on as 10.
        LuaScriptMgr.CheckArgsCount(L, 2);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        int count = (int)LuaScriptMgr.GetNumber(L, 2);
        gameNetHandler.RequestTopScoreSingleMode(count);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RequestBoundTip(IntPtr L)
    {
        // Two integers after the handler, passed on in the order type, commodityId.
        LuaScriptMgr.CheckArgsCount(L, 3);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        int type = (int)LuaScriptMgr.GetNumber(L, 2);
        int commodityId = (int)LuaScriptMgr.GetNumber(L, 3);
        gameNetHandler.RequestBoundTip(type, commodityId);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ReqClearShopRedPoint(IntPtr L)
    {
        // This stub, RequestCombineSkin, RequestEquipAdorn and RequestEquipSkin share one shape:
        // the handler plus one number truncated to int.
        LuaScriptMgr.CheckArgsCount(L, 2);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        int cid = (int)LuaScriptMgr.GetNumber(L, 2);
        gameNetHandler.ReqClearShopRedPoint(cid);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RequestCombineSkin(IntPtr L)
    {
        // Exactly two slots. A missing id fails CheckArgsCount before any conversion.
        LuaScriptMgr.CheckArgsCount(L, 2);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        int id = (int)LuaScriptMgr.GetNumber(L, 2);
        gameNetHandler.RequestCombineSkin(id);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RequestEquipAdorn(IntPtr L)
    {
        // Same handler-plus-int shape as ReqClearShopRedPoint.
        LuaScriptMgr.CheckArgsCount(L, 2);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        int cid = (int)LuaScriptMgr.GetNumber(L, 2);
        gameNetHandler.RequestEquipAdorn(cid);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RequestEquipSkin(IntPtr L)
    {
        // Same handler-plus-int shape as ReqClearShopRedPoint; the truncated id is passed on
        // unchanged.
        LuaScriptMgr.CheckArgsCount(L, 2);
        GameNetHandler gameNetHandler = (GameNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameNetHandler");
        int cid = (int)LuaScriptMgr.GetNumber(L, 2);
        gameNetHandler.RequestEquipSkin(cid);
        return 0;
    }
}
