/*
 * Exposes TNetwork to Lua as a library of static entry points. Register installs the method and
 * field tables. Each entry then reads its arguments off the Lua stack, calls the matching TNetwork
 * member and returns how many values it pushed. Instance entries find the object at stack slot 1,
 * through GetSelf for fields or GetNetObjectSelf for methods. A callback given as a Lua function
 * is wrapped into a C# delegate, by CreateRequestCallback, CreateNotifyCallback or an inline
 * closure, which pushes its arguments and protected-calls the function later. Notification
 * delegates built from Lua functions are kept in the shared luaNotifications list, so an
 * unregister call can find the exact delegate registered earlier.
 */
using System;
using System.Collections.Generic;

using uLuaInterface;
using PbProtocol;

/// <summary>
/// Every member is static; a TNetwork instance lives on the Lua side and comes in as the first
/// stack value of each instance call.
/// </summary>
public class TNetworkWrap
{
    /// <summary>
    /// Cached Type that GetClassType pushes, so scripts can reach the wrapped CLR type.
    /// </summary>
    private static Type classType = typeof( TNetwork );

    /// <summary>
    /// The delegate RegisterNotification made for each Lua function, with its network and protocol:
    /// a delegate made anew never equals it, so UnregisterNotification takes off the one kept here.
    /// </summary>
    private static List<( TNetwork network, int protocol, LuaFunction func, TNetwork.NotifyCallback callback )> luaNotifications = new List<( TNetwork, int, LuaFunction, TNetwork.NotifyCallback )>();

    #region Register Code
    public static void Register( IntPtr L )
    {
        // Each string is the key a script calls. "New" maps to _CreateTNetwork, so TNetwork.New()
        // builds an instance. GetProtocolNameById is listed alongside the instance methods
        // although it takes no object.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod( "GetNetworkApolloPlatform", GetNetworkApolloPlatform ),
            new LuaMethod( "SetLoginCb", SetLoginCb ),
            new LuaMethod( "GetProtocolNameById", GetProtocolNameById ),
            new LuaMethod( "SetLogEnabled", SetLogEnabled ),
            new LuaMethod( "Reconnect", Reconnect ),
            new LuaMethod( "SetIp", SetIp ),
            new LuaMethod( "Connect", Connect ),
            new LuaMethod( "Tick", Tick ),
            new LuaMethod( "Reset", Reset ),
            new LuaMethod( "SendRequest", SendRequest ),
            new LuaMethod( "SendNtf", SendNtf ),
            new LuaMethod( "RegisterNotification", RegisterNotification ),
            new LuaMethod( "RegisterLuaNotification", RegisterLuaNotification ),
            new LuaMethod( "UnregisterNotification", UnregisterNotification ),
            new LuaMethod( "UnregisterLuaNotification", UnregisterLuaNotification ),
            new LuaMethod( "RequestLogin", RequestLogin ),
            new LuaMethod( "CloseImmediate", CloseImmediate ),
            new LuaMethod( "Disconnect", Disconnect ),
            new LuaMethod( "New", _CreateTNetwork ),
            new LuaMethod( "GetClassType", GetClassType ),
        };

        // Each field pairs a getter with a setter, so scripts read and assign these like plain
        // properties. Unlike the methods, the field accessors find the object through GetSelf
        // rather than an argument-count check.
        LuaField[] fields = new LuaField[]
        {
            new LuaField( "Disabled", get_Disabled, set_Disabled ),
            new LuaField( "AutoConnect", get_AutoConnect, set_AutoConnect ),
            new LuaField( "NetMode", get_NetMode, set_NetMode ),
            new LuaField( "bytesTotalReceived", get_bytesTotalReceived, set_bytesTotalReceived ),
            new LuaField( "bytesTotalSended", get_bytesTotalSended, set_bytesTotalSended ),
            new LuaField( "MaxRecvPerFrame", get_MaxRecvPerFrame, set_MaxRecvPerFrame ),
            new LuaField( "ConnectStatus", get_ConnectStatus, set_ConnectStatus ),
        };

        // Registers everything under the name TNetwork, with object as the base type.
        LuaScriptMgr.RegisterLib( L, "TNetwork", typeof( TNetwork ), methods, fields, typeof( object ) );
    }
    #endregion

    #region Helper Code
    // resolve the network object at stack index 1, raising a lua error when missing
    private static TNetwork GetSelf( IntPtr L, string member )
    {
        // GetLuaObject gives null when slot 1 holds no TNetwork. The two messages then tell a
        // table receiver, reported as an unknown member, apart from any other value, reported as
        // indexing nil.
        TNetwork network = ( TNetwork )LuaScriptMgr.GetLuaObject( L, 1 );
        if( network == null )
        {
            LuaTypes luaType = LuaDLL.lua_type( L, 1 );
            if( luaType == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error( L, "unknown member name " + member );
            }
            else
            {
                LuaDLL.luaL_error( L, "attempt to index " + member + " on a nil value" );
            }
        }
        // luaL_error raises a Lua error and does not return, so callers only get past GetSelf with
        // a non-null network.
        return network;
    }

    private static TNetwork.RequestCallback CreateRequestCallback( IntPtr L, LuaFunction func )
    {
        // The closure captures L and func. When invoked it pushes result, package and bytes in
        // that order, so the Lua function receives them as its three parameters.
        return ( result, package, bytes ) => {
            // BeginPCall returns the stack top to restore. PCall gets the number of values just
            // pushed (3), and EndPCall(top) resets the stack so repeated callbacks leave nothing
            // behind.
            int top = func.BeginPCall();
            LuaScriptMgr.Push( L, result );
            LuaScriptMgr.PushObject( L, package );
            LuaScriptMgr.PushArray( L, bytes );
            func.PCall( top, 3 );
            func.EndPCall( top );
        };
    }

    private static TNetwork.NotifyCallback CreateNotifyCallback( IntPtr L, LuaFunction func )
    {
        // Same pattern as CreateRequestCallback with two arguments, package then bytes. The count
        // passed to PCall must match the number of pushes.
        return ( package, bytes ) => {
            int top = func.BeginPCall();
            LuaScriptMgr.PushObject( L, package );
            LuaScriptMgr.PushArray( L, bytes );
            func.PCall( top, 2 );
            func.EndPCall( top );
        };
    }
    #endregion

    #region Constructor Code
    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int _CreateTNetwork( IntPtr L )
    {
        // Only the argument-free form is accepted. TNetwork.New() gives count 0 and pushes one new
        // object, while TNetwork.New(x) falls through to the error.
        int count = LuaDLL.lua_gettop( L );
        if( count == 0 )
        {
            TNetwork network = new TNetwork();
            LuaScriptMgr.PushObject( L, network );
            return 1;
        }

        LuaDLL.luaL_error( L, "invalid arguments to method: TNetwork.New" );
        // Not reached after luaL_error raises; it only satisfies the int return type.
        return 0;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int GetClassType( IntPtr L )
    {
        LuaScriptMgr.Push( L, classType );
        return 1;
    }
    #endregion

    #region Getter Code
    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int get_Disabled( IntPtr L )
    {
        // Getters return 1 because exactly one value, the property, is pushed.
        TNetwork network = GetSelf( L, "Disabled" );
        LuaScriptMgr.Push( L, network.Disabled );
        return 1;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int get_AutoConnect( IntPtr L )
    {
        TNetwork network = GetSelf( L, "AutoConnect" );
        LuaScriptMgr.Push( L, network.AutoConnect );
        return 1;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int get_NetMode( IntPtr L )
    {
        TNetwork network = GetSelf( L, "NetMode" );
        LuaScriptMgr.Push( L, network.NetMode );
        return 1;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int get_bytesTotalReceived( IntPtr L )
    {
        TNetwork network = GetSelf( L, "bytesTotalReceived" );
        LuaScriptMgr.Push( L, network.bytesTotalReceived );
        return 1;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int get_bytesTotalSended( IntPtr L )
    {
        TNetwork network = GetSelf( L, "bytesTotalSended" );
        LuaScriptMgr.Push( L, network.bytesTotalSended );
        return 1;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int get_MaxRecvPerFrame( IntPtr L )
    {
        TNetwork network = GetSelf( L, "MaxRecvPerFrame" );
        LuaScriptMgr.Push( L, network.MaxRecvPerFrame );
        return 1;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int get_ConnectStatus( IntPtr L )
    {
        TNetwork network = GetSelf( L, "ConnectStatus" );
        LuaScriptMgr.Push( L, network.ConnectStatus );
        return 1;
    }
    #endregion

    #region Setter Code
    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int set_Disabled( IntPtr L )
    {
        TNetwork network = GetSelf( L, "Disabled" );
        // Slot 3 holds the assigned value: a field assignment passes the object, the field name
        // and then the new value. Setters push nothing and return 0.
        network.Disabled = LuaScriptMgr.GetBoolean( L, 3 );
        return 0;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int set_AutoConnect( IntPtr L )
    {
        TNetwork network = GetSelf( L, "AutoConnect" );
        network.AutoConnect = LuaScriptMgr.GetBoolean( L, 3 );
        return 0;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int set_NetMode( IntPtr L )
    {
        TNetwork network = GetSelf( L, "NetMode" );
        // NetMode and ConnectStatus are enums, so the value is fetched as a CLR object of that
        // type and unboxed by the cast.
        network.NetMode = ( TNetMode )LuaScriptMgr.GetNetObject( L, 3, typeof( TNetMode ) );
        return 0;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int set_bytesTotalReceived( IntPtr L )
    {
        TNetwork network = GetSelf( L, "bytesTotalReceived" );
        // The Lua number is cast to int, which truncates toward zero, so assigning 10.9 stores 10.
        network.bytesTotalReceived = ( int )LuaScriptMgr.GetNumber( L, 3 );
        return 0;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int set_bytesTotalSended( IntPtr L )
    {
        TNetwork network = GetSelf( L, "bytesTotalSended" );
        network.bytesTotalSended = ( int )LuaScriptMgr.GetNumber( L, 3 );
        return 0;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int set_MaxRecvPerFrame( IntPtr L )
    {
        TNetwork network = GetSelf( L, "MaxRecvPerFrame" );
        network.MaxRecvPerFrame = ( int )LuaScriptMgr.GetNumber( L, 3 );
        return 0;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int set_ConnectStatus( IntPtr L )
    {
        TNetwork network = GetSelf( L, "ConnectStatus" );
        network.ConnectStatus = ( TNetwork.ConnStatus )LuaScriptMgr.GetNetObject( L, 3, typeof( TNetwork.ConnStatus ) );
        return 0;
    }
    #endregion

    #region API Code
    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int GetNetworkApolloPlatform( IntPtr L )
    {
        // CheckArgsCount demands exactly one stack value here, the object itself, so a call with
        // extra arguments is rejected before anything runs.
        LuaScriptMgr.CheckArgsCount( L, 1 );
        TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
        Apollo.ApolloPlatform platform = network.GetNetworkApolloPlatform();
        LuaScriptMgr.Push( L, platform );
        return 1;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int SetLoginCb( IntPtr L )
    {
        LuaScriptMgr.CheckArgsCount( L, 2 );
        TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
        TNetwork.LoginCb callback = null;
        LuaTypes luaType = LuaDLL.lua_type( L, 2 );

        // A value that is not a Lua function is taken as a ready LoginCb delegate. A Lua function
        // is wrapped in a closure that calls it with no arguments each time the delegate is
        // invoked.
        if( luaType != LuaTypes.LUA_TFUNCTION )
        {
            callback = ( TNetwork.LoginCb )LuaScriptMgr.GetNetObject( L, 2, typeof( TNetwork.LoginCb ) );
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction( L, 2 );
            callback = () => {
                func.Call();
            };
        }

        network.SetLoginCb( callback );
        return 0;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int GetProtocolNameById( IntPtr L )
    {
        LuaScriptMgr.CheckArgsCount( L, 1 );
        // There is no self argument: the id sits at slot 1 and the static TNetwork method is used,
        // so scripts call TNetwork.GetProtocolNameById(id) with a dot.
        int protocolId = ( int )LuaScriptMgr.GetNumber( L, 1 );
        string name = TNetwork.GetProtocolNameById( protocolId );
        LuaScriptMgr.Push( L, name );
        return 1;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int SetLogEnabled( IntPtr L )
    {
        LuaScriptMgr.CheckArgsCount( L, 2 );
        TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
        bool enable = LuaScriptMgr.GetBoolean( L, 2 );
        network.SetLogEnabled( enable );
        return 0;
    }
    #endregion

    #region Connect Code
    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int Reconnect( IntPtr L )
    {
        // The connection entries below share one shape: exactly the object, then a direct call,
        // with nothing returned to Lua.
        LuaScriptMgr.CheckArgsCount( L, 1 );
        TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
        network.Reconnect();
        return 0;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int SetIp( IntPtr L )
    {
        // Exactly five values, in order: the object, a List<string> of addresses, the port, the
        // force flag and the site tag.
        LuaScriptMgr.CheckArgsCount( L, 5 );
        TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
        List<string> urls = ( List<string> )LuaScriptMgr.GetNetObject( L, 2, typeof( List<string> ) );
        int port = ( int )LuaScriptMgr.GetNumber( L, 3 );
        bool forceUpdate = LuaScriptMgr.GetBoolean( L, 4 );
        string siteTag = LuaScriptMgr.GetLuaString( L, 5 );
        network.SetIp( urls, port, forceUpdate, siteTag );
        return 0;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int Connect( IntPtr L )
    {
        LuaScriptMgr.CheckArgsCount( L, 1 );
        TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
        network.Connect();
        return 0;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int Tick( IntPtr L )
    {
        LuaScriptMgr.CheckArgsCount( L, 1 );
        TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
        network.Tick();
        return 0;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int Reset( IntPtr L )
    {
        LuaScriptMgr.CheckArgsCount( L, 1 );
        TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
        network.Reset();
        return 0;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int CloseImmediate( IntPtr L )
    {
        LuaScriptMgr.CheckArgsCount( L, 1 );
        TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
        network.CloseImmediate();
        return 0;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int Disconnect( IntPtr L )
    {
        LuaScriptMgr.CheckArgsCount( L, 1 );
        TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
        network.Disconnect();
        return 0;
    }
    #endregion

    #region Packet Code
    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int SendRequest( IntPtr L )
    {
        // The overload is picked by argument count and, for four arguments, by the types in slots
        // 1 to 4. The first match wins, so the byte[] form is tried before the CSPkg form with a
        // timeout.
        int count = LuaDLL.lua_gettop( L );

        // The three-value form (object, CSPkg, callback) skips CheckTypes and converts each slot
        // directly.
        if( count == 3 )
        {
            TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
            CSPkg package = ( CSPkg )LuaScriptMgr.GetNetObject( L, 2, typeof( CSPkg ) );
            TNetwork.RequestCallback callback = null;

            // A non-function callback is taken as an existing RequestCallback delegate. A Lua
            // function is wrapped, so either kind reaches SendRequest as the same delegate type.
            if( LuaDLL.lua_type( L, 3 ) != LuaTypes.LUA_TFUNCTION )
            {
                callback = ( TNetwork.RequestCallback )LuaScriptMgr.GetNetObject( L, 3, typeof( TNetwork.RequestCallback ) );
            }
            else
            {
                callback = CreateRequestCallback( L, LuaScriptMgr.GetLuaFunction( L, 3 ) );
            }

            network.SendRequest( package, callback );
            return 0;
        }

        if( count == 4 && LuaScriptMgr.CheckTypes( L, 1, typeof( TNetwork ), typeof( byte[] ), typeof( int ), typeof( TNetwork.RequestCallback ) ) )
        {
            TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
            byte[] package = LuaScriptMgr.GetArrayNumber<byte>( L, 2 );
            // actIndex is read raw with lua_tonumber once CheckTypes has accepted slot 3 as an
            // int. For example, net:SendRequest(bytes, 2, fn) sends the bytes with actIndex 2.
            int actIndex = ( int )LuaDLL.lua_tonumber( L, 3 );
            TNetwork.RequestCallback callback = null;

            if( LuaDLL.lua_type( L, 4 ) != LuaTypes.LUA_TFUNCTION )
            {
                callback = ( TNetwork.RequestCallback )LuaScriptMgr.GetLuaObject( L, 4 );
            }
            else
            {
                callback = CreateRequestCallback( L, LuaScriptMgr.GetLuaFunction( L, 4 ) );
            }

            network.SendRequest( package, actIndex, callback );
            return 0;
        }

        // Matches net:SendRequest(pkg, fn, 5000): slot 2 fails the byte[] test above, and here the
        // timeout of 5000 comes from slot 4, after the callback rather than before it.
        if( count == 4 && LuaScriptMgr.CheckTypes( L, 1, typeof( TNetwork ), typeof( CSPkg ), typeof( TNetwork.RequestCallback ), typeof( int ) ) )
        {
            TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
            CSPkg package = ( CSPkg )LuaScriptMgr.GetLuaObject( L, 2 );
            TNetwork.RequestCallback callback = null;

            if( LuaDLL.lua_type( L, 3 ) != LuaTypes.LUA_TFUNCTION )
            {
                callback = ( TNetwork.RequestCallback )LuaScriptMgr.GetLuaObject( L, 3 );
            }
            else
            {
                callback = CreateRequestCallback( L, LuaScriptMgr.GetLuaFunction( L, 3 ) );
            }

            int timeout = ( int )LuaDLL.lua_tonumber( L, 4 );
            network.SendRequest( package, callback, timeout );
            return 0;
        }

        LuaDLL.luaL_error( L, "invalid arguments to method: TNetwork.SendRequest" );
        return 0;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int SendNtf( IntPtr L )
    {
        // Neither form takes a callback or pushes a result. They differ only in whether slot 2
        // holds raw bytes or a CSPkg, and anything else raises the error.
        int count = LuaDLL.lua_gettop( L );

        if( count == 2 && LuaScriptMgr.CheckTypes( L, 1, typeof( TNetwork ), typeof( byte[] ) ) )
        {
            TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
            byte[] package = LuaScriptMgr.GetArrayNumber<byte>( L, 2 );
            network.SendNtf( package );
            return 0;
        }

        if( count == 2 && LuaScriptMgr.CheckTypes( L, 1, typeof( TNetwork ), typeof( CSPkg ) ) )
        {
            TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
            CSPkg package = ( CSPkg )LuaScriptMgr.GetLuaObject( L, 2 );
            network.SendNtf( package );
            return 0;
        }

        LuaDLL.luaL_error( L, "invalid arguments to method: TNetwork.SendNtf" );
        return 0;
    }
    #endregion

    #region Notification Code
    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int RegisterNotification( IntPtr L )
    {
        LuaScriptMgr.CheckArgsCount( L, 3 );
        TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
        int protocol = ( int )LuaScriptMgr.GetNumber( L, 2 );
        TNetwork.NotifyCallback callback = null;

        // A native delegate is registered as it is and not tracked, since passing the same
        // delegate instance again gives an equal delegate to remove.
        if( LuaDLL.lua_type( L, 3 ) != LuaTypes.LUA_TFUNCTION )
        {
            callback = ( TNetwork.NotifyCallback )LuaScriptMgr.GetNetObject( L, 3, typeof( TNetwork.NotifyCallback ) );
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction( L, 3 );
            callback = CreateNotifyCallback( L, func );
            // The record is added before registering. It is what the three-argument
            // UnregisterNotification later searches by network, protocol and function.
            luaNotifications.Add( ( network, protocol, func, callback ) );
        }

        network.RegisterNotification( protocol, callback );
        return 0;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int RegisterLuaNotification( IntPtr L )
    {
        LuaScriptMgr.CheckArgsCount( L, 3 );
        TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
        int protocol = ( int )LuaScriptMgr.GetNumber( L, 2 );
        // The LuaFunction goes to TNetwork unwrapped and is not recorded in luaNotifications.
        // UnregisterLuaNotification later passes back only the protocol.
        LuaFunction callback = LuaScriptMgr.GetLuaFunction( L, 3 );
        network.RegisterLuaNotification( protocol, callback );
        return 0;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int UnregisterNotification( IntPtr L )
    {
        int count = LuaDLL.lua_gettop( L );

        if( count == 2 )
        {
            TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
            int protocol = ( int )LuaScriptMgr.GetNumber( L, 2 );
            // Drops every kept record for this network and protocol, whatever function it held,
            // before the one-argument overload is called for that protocol.
            luaNotifications.RemoveAll( n => n.network == network && n.protocol == protocol );
            network.UnregisterNotification( protocol );
            return 0;
        }

        // A LuaFunction argument is matched before the NotifyCallback form. It goes to the
        // overload that takes the LuaFunction unwrapped, and takes off the delegate
        // RegisterNotification made for the same function.
        if( count == 3 && LuaScriptMgr.CheckTypes( L, 1, typeof( TNetwork ), typeof( int ), typeof( LuaFunction ) ) )
        {
            TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
            int protocol = ( int )LuaDLL.lua_tonumber( L, 2 );
            LuaFunction callback = LuaScriptMgr.ToLuaFunction( L, 3 );
            network.UnregisterNotification( protocol, callback );
            // Matches by network, protocol and LuaFunction.Equals, taking the most recent entry.
            // If the same function was registered twice on protocol 7, one call removes the later
            // delegate and a second call removes the earlier one.
            int index = luaNotifications.FindLastIndex( n => n.network == network && n.protocol == protocol && n.func.Equals( callback ) );
            if( index >= 0 )
            {
                // The kept delegate is the instance handed to RegisterNotification, so it is the
                // one passed back here.
                network.UnregisterNotification( protocol, luaNotifications[index].callback );
                luaNotifications.RemoveAt( index );
            }
            return 0;
        }

        if( count == 3 && LuaScriptMgr.CheckTypes( L, 1, typeof( TNetwork ), typeof( int ), typeof( TNetwork.NotifyCallback ) ) )
        {
            TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
            int protocol = ( int )LuaDLL.lua_tonumber( L, 2 );
            TNetwork.NotifyCallback callback = null;

            if( LuaDLL.lua_type( L, 3 ) != LuaTypes.LUA_TFUNCTION )
            {
                callback = ( TNetwork.NotifyCallback )LuaScriptMgr.GetLuaObject( L, 3 );
            }
            else
            {
                callback = CreateNotifyCallback( L, LuaScriptMgr.GetLuaFunction( L, 3 ) );
            }

            network.UnregisterNotification( protocol, callback );
            return 0;
        }

        LuaDLL.luaL_error( L, "invalid arguments to method: TNetwork.UnregisterNotification" );
        return 0;
    }

    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int UnregisterLuaNotification( IntPtr L )
    {
        // Exactly the object and a protocol number; no function is needed to identify what to
        // remove.
        LuaScriptMgr.CheckArgsCount( L, 2 );
        TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
        int protocol = ( int )LuaScriptMgr.GetNumber( L, 2 );
        network.UnregisterLuaNotification( protocol );
        return 0;
    }
    #endregion

    #region Login Relative Code
    [MonoPInvokeCallback( typeof( LuaCSFunction ) )]
    private static int RequestLogin( IntPtr L )
    {
        // Same argument shape as the three-value SendRequest form: the object, a CSPkg and a
        // callback that is wrapped when it is a Lua function.
        LuaScriptMgr.CheckArgsCount( L, 3 );
        TNetwork network = ( TNetwork )LuaScriptMgr.GetNetObjectSelf( L, 1, "TNetwork" );
        CSPkg package = ( CSPkg )LuaScriptMgr.GetNetObject( L, 2, typeof( CSPkg ) );
        TNetwork.RequestCallback callback = null;

        if( LuaDLL.lua_type( L, 3 ) != LuaTypes.LUA_TFUNCTION )
        {
            callback = ( TNetwork.RequestCallback )LuaScriptMgr.GetNetObject( L, 3, typeof( TNetwork.RequestCallback ) );
        }
        else
        {
            callback = CreateRequestCallback( L, LuaScriptMgr.GetLuaFunction( L, 3 ) );
        }

        network.RequestLogin( package, callback );
        return 0;
    }
    #endregion
} // end class
