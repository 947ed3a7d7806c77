/*
 * Exposes Apollo.ApolloResult to Lua scripts through the uLua binding layer. Register builds a
 * method table (constructor, equality, hashing, string conversion, class-type lookup) and a field
 * table, then passes both to LuaScriptMgr.RegisterLib under the name Apollo.ApolloResult. Most
 * fields are read-only numeric codes whose getters ignore their arguments and push a fixed
 * integer. The five instance fields RetCode, Extend, Message, ThirdCode and ThirdMessage have
 * getter and setter pairs that take the target object from stack slot 1. Each callback reads its
 * arguments from the Lua stack and returns how many values it pushed, and Register must run on a
 * state before script can reach any of them.
 */
using System;
using UnityEngine;
using uLuaInterface;

/// <summary>
/// Wrapper with no instance state; its only shared data is classType. Each callback is static and
/// carries MonoPInvokeCallback so it can serve as a native Lua callback, which on AOT platforms
/// requires a static method.
/// </summary>
public class Apollo_ApolloResultWrap
{
	/// <summary>
	/// Cached once when the type initializes and pushed as-is by GetClassType; it is the same Type
	/// that Register hands to RegisterLib.
	/// </summary>
	static Type classType = typeof(Apollo.ApolloResult);

    /// <summary>
    /// Builds the method and field tables and registers them for one Lua state; it creates no
    /// ApolloResult instance itself.
    /// </summary>
    public static void Register(IntPtr L)
    {        
		// __tostring and __eq are Lua metamethod names, so Lua's tostring() and its == operator
		// route to Lua_ToString and Lua_Eq; "New" is the name scripts call to construct an
		// instance.
		LuaMethod[] regs = new LuaMethod[]
		{            
			new LuaMethod("Equals", Equals),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("ToString", ToString),
			new LuaMethod("New", _CreateApollo_ApolloResult),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__tostring", Lua_ToString),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each LuaField pairs a getter with an optional setter, and a null setter leaves the
		// member read-only from Lua. The code constants come first and have no setter; the last
		// five entries are per-instance data with both accessors.
		LuaField[] fields = new LuaField[]
		{            
			new LuaField("Success", get_Success, null),
			new LuaField("Error", get_Error, null),
			new LuaField("NetworkException", get_NetworkException, null),
			new LuaField("Timeout", get_Timeout, null),
			new LuaField("InvalidArgument", get_InvalidArgument, null),
			new LuaField("LengthError", get_LengthError, null),
			new LuaField("Unknown", get_Unknown, null),
			new LuaField("Empty", get_Empty, null),
			new LuaField("PlatformNotInstall", get_PlatformNotInstall, null),
			new LuaField("PlatformNotSupportApi", get_PlatformNotSupportApi, null),
			new LuaField("UserCancel", get_UserCancel, null),
			new LuaField("UserDenied", get_UserDenied, null),
			new LuaField("LoginFailed", get_LoginFailed, null),
			new LuaField("NoAccessToken", get_NoAccessToken, null),
			new LuaField("TokenInvalid", get_TokenInvalid, null),
			new LuaField("AccessTokenExpired", get_AccessTokenExpired, null),
			new LuaField("RefreshTokenExpired", get_RefreshTokenExpired, null),
			new LuaField("PayTokenExpired", get_PayTokenExpired, null),
			new LuaField("NeedReset", get_NeedReset, null),
			new LuaField("NoPermission", get_NoPermission, null),
			new LuaField("NotYetLogin", get_NotYetLogin, null),
			new LuaField("NotInWhiteList", get_NotInWhiteList, null),
			new LuaField("NeedRealNameAuth", get_NeedRealNameAuth, null),
			new LuaField("UnRegistered", get_UnRegistered, null),
			new LuaField("MessageTypeErr", get_MessageTypeErr, null),
			new LuaField("MessageContentEmpty", get_MessageContentEmpty, null),
			new LuaField("MessageContentErr", get_MessageContentErr, null),
			new LuaField("InitializeError", get_InitializeError, null),
			new LuaField("MarketError", get_MarketError, null),
			new LuaField("ItemInvalidate", get_ItemInvalidate, null),
			new LuaField("Incomplete", get_Incomplete, null),
			new LuaField("NotYetConsume", get_NotYetConsume, null),
			new LuaField("TransactionIdNotExist", get_TransactionIdNotExist, null),
			new LuaField("GooglePlayNotSupport", get_GooglePlayNotSupport, null),
			new LuaField("PayMissToken", get_PayMissToken, null),
			new LuaField("PayFailed", get_PayFailed, null),
			new LuaField("LoginExpired", get_LoginExpired, null),
			new LuaField("ProvideError", get_ProvideError, null),
			new LuaField("ResultInProcessing", get_ResultInProcessing, null),
			new LuaField("NoReprovideProduct", get_NoReprovideProduct, null),
			new LuaField("LbsNeedOpenLocation", get_LbsNeedOpenLocation, null),
			new LuaField("LbsLocateFail", get_LbsLocateFail, null),
			new LuaField("PluginEnd", get_PluginEnd, null),
			new LuaField("InnerError", get_InnerError, null),
			new LuaField("NotInitialized", get_NotInitialized, null),
			new LuaField("NoConnection", get_NoConnection, null),
			new LuaField("ConnectFailed", get_ConnectFailed, null),
			new LuaField("InvalidServiceId", get_InvalidServiceId, null),
			new LuaField("IsConnecting", get_IsConnecting, null),
			new LuaField("GcpError", get_GcpError, null),
			new LuaField("PeerCloseConnection", get_PeerCloseConnection, null),
			new LuaField("PeerStopSession", get_PeerStopSession, null),
			new LuaField("PkgNotCompleted", get_PkgNotCompleted, null),
			new LuaField("SendFailed", get_SendFailed, null),
			new LuaField("StayInQueue", get_StayInQueue, null),
			new LuaField("SvrIsFull", get_SvrIsFull, null),
			new LuaField("TokenSvrError", get_TokenSvrError, null),
			new LuaField("AuthFailed", get_AuthFailed, null),
			new LuaField("HttpOtherError", get_HttpOtherError, null),
			new LuaField("HttpBadVersion", get_HttpBadVersion, null),
			new LuaField("HttpBadURL", get_HttpBadURL, null),
			new LuaField("HttpBadMethod", get_HttpBadMethod, null),
			new LuaField("HttpReqToLong", get_HttpReqToLong, null),
			new LuaField("HttpBadHeader", get_HttpBadHeader, null),
			new LuaField("Others", get_Others, null),
			new LuaField("KakaoBase", get_KakaoBase, null),
			new LuaField("ExceedLimit", get_ExceedLimit, null),
			new LuaField("AlreadyInvited", get_AlreadyInvited, null),
			new LuaField("BlockUser", get_BlockUser, null),
			new LuaField("LocalDateError", get_LocalDateError, null),
			new LuaField("PermissionError", get_PermissionError, null),
			new LuaField("BindTargetError", get_BindTargetError, null),
			new LuaField("AimingLink_InvalidResponse", get_AimingLink_InvalidResponse, null),
			new LuaField("AimingLink_NoLinkAuthToken", get_AimingLink_NoLinkAuthToken, null),
			new LuaField("AimingLink_NoGameCenterLogin", get_AimingLink_NoGameCenterLogin, null),
			new LuaField("AimingLink_CancelLogin", get_AimingLink_CancelLogin, null),
			new LuaField("AimingLink_PermissionDenied", get_AimingLink_PermissionDenied, null),
			new LuaField("AimingLink_AlreadyOpenedGUI", get_AimingLink_AlreadyOpenedGUI, null),
			new LuaField("AimingLink_InvalidCall", get_AimingLink_InvalidCall, null),
			new LuaField("AimingLink_Canceled", get_AimingLink_Canceled, null),
			new LuaField("AimingLink_NetworkError", get_AimingLink_NetworkError, null),
			new LuaField("AimingLink_NothingProviderAccessToken", get_AimingLink_NothingProviderAccessToken, null),
			new LuaField("AimingLink_ProviderAlreadyConnected", get_AimingLink_ProviderAlreadyConnected, null),
			new LuaField("AimingLink_AccountAlreadyUsed", get_AimingLink_AccountAlreadyUsed, null),
			new LuaField("AimingLink_NotFound", get_AimingLink_NotFound, null),
			new LuaField("AimingLink_RetryLimitExceeded", get_AimingLink_RetryLimitExceeded, null),
			new LuaField("AimingLink_ForceConnectionFailed", get_AimingLink_ForceConnectionFailed, null),
			new LuaField("AimingLink_RestoreUserNotFound", get_AimingLink_RestoreUserNotFound, null),
			new LuaField("AimingLink_APIError", get_AimingLink_APIError, null),
			new LuaField("AimingLink_DiskError", get_AimingLink_DiskError, null),
			new LuaField("RetCode", get_RetCode, set_RetCode),
			new LuaField("Extend", get_Extend, set_Extend),
			new LuaField("Message", get_Message, set_Message),
			new LuaField("ThirdCode", get_ThirdCode, set_ThirdCode),
			new LuaField("ThirdMessage", get_ThirdMessage, set_ThirdMessage),
		};

		// The final argument gives object as the base type for the registered library. Both arrays
		// are complete before this call, so RegisterLib sees every method and field at once.
		LuaScriptMgr.RegisterLib(L, "Apollo.ApolloResult", typeof(Apollo.ApolloResult), regs, fields, typeof(object));
    }
	

	/// <summary>
	/// Backs Apollo.ApolloResult.New. It chooses a constructor by argument count alone, not by
	/// argument types.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateApollo_ApolloResult(IntPtr L)
    {
		// For a called function, the stack top equals the number of arguments it received.
		int count = LuaDLL.lua_gettop(L);

		// New() with no arguments uses the parameterless constructor and pushes the new object as
		// the single result.
		if (count == 0)
		{
			Apollo.ApolloResult obj = new Apollo.ApolloResult();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			// GetNumber yields a Lua number, and the int cast truncates toward zero, so New(3.9,
			// "msg") passes 3 as the code.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			string arg1 = LuaScriptMgr.GetString(L, 2);
			// With two arguments, slot 1 is the integer and slot 2 the string for the (int,
			// string) constructor.
			Apollo.ApolloResult obj = new Apollo.ApolloResult(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 4)
		{
			// With four arguments, two ints are followed by two strings in that order, and each
			// int is truncated as in the two-argument case.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			string arg2 = LuaScriptMgr.GetString(L, 3);
			string arg3 = LuaScriptMgr.GetString(L, 4);
			Apollo.ApolloResult obj = new Apollo.ApolloResult(arg0, arg1, arg2, arg3);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Any other count, e.g. 1 or 3 arguments, raises a Lua error. luaL_error leaves the
		// function through Lua's error mechanism, so the return 0 after it is only there for the
		// C# compiler.
		LuaDLL.luaL_error(L, "invalid arguments to method: Apollo.ApolloResult.New");
		return 0;
	}
	
	/// <summary>
	/// Lets script obtain the CLR Type object itself rather than a value derived from it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	
	/// <summary>
	/// Every constant getter follows this pattern: it ignores the stack, pushes one integer and
	/// reports one result. Success is 0, and every other code here is nonzero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Success(IntPtr L)
	{
		// Pushed as a Lua number, so script can compare it directly with a RetCode read from an
		// instance.
		LuaScriptMgr.Push(L, 0);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Error(IntPtr L)
	{
		LuaScriptMgr.Push(L, 1);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NetworkException(IntPtr L)
	{
		LuaScriptMgr.Push(L, 2);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Timeout(IntPtr L)
	{
		LuaScriptMgr.Push(L, 3);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InvalidArgument(IntPtr L)
	{
		LuaScriptMgr.Push(L, 4);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LengthError(IntPtr L)
	{
		LuaScriptMgr.Push(L, 5);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Unknown(IntPtr L)
	{
		LuaScriptMgr.Push(L, 6);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Empty(IntPtr L)
	{
		LuaScriptMgr.Push(L, 7);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlatformNotInstall(IntPtr L)
	{
		// The values jump from 7 to 10 here, so Lua code should compare against these named fields
		// rather than assume the numbers are contiguous.
		LuaScriptMgr.Push(L, 10);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlatformNotSupportApi(IntPtr L)
	{
		LuaScriptMgr.Push(L, 11);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserCancel(IntPtr L)
	{
		LuaScriptMgr.Push(L, 12);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserDenied(IntPtr L)
	{
		LuaScriptMgr.Push(L, 13);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoginFailed(IntPtr L)
	{
		LuaScriptMgr.Push(L, 14);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NoAccessToken(IntPtr L)
	{
		LuaScriptMgr.Push(L, 15);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TokenInvalid(IntPtr L)
	{
		LuaScriptMgr.Push(L, 16);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccessTokenExpired(IntPtr L)
	{
		LuaScriptMgr.Push(L, 16);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RefreshTokenExpired(IntPtr L)
	{
		LuaScriptMgr.Push(L, 17);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PayTokenExpired(IntPtr L)
	{
		LuaScriptMgr.Push(L, 18);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NeedReset(IntPtr L)
	{
		LuaScriptMgr.Push(L, 19);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NoPermission(IntPtr L)
	{
		LuaScriptMgr.Push(L, 20);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NotYetLogin(IntPtr L)
	{
		LuaScriptMgr.Push(L, 21);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NotInWhiteList(IntPtr L)
	{
		LuaScriptMgr.Push(L, 22);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NeedRealNameAuth(IntPtr L)
	{
		LuaScriptMgr.Push(L, 23);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UnRegistered(IntPtr L)
	{
		LuaScriptMgr.Push(L, 24);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MessageTypeErr(IntPtr L)
	{
		LuaScriptMgr.Push(L, 25);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MessageContentEmpty(IntPtr L)
	{
		LuaScriptMgr.Push(L, 26);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MessageContentErr(IntPtr L)
	{
		LuaScriptMgr.Push(L, 27);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InitializeError(IntPtr L)
	{
		// Values jump from 27 to 50 here and start another run of consecutive numbers that ends at
		// 62 with NoReprovideProduct.
		LuaScriptMgr.Push(L, 50);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MarketError(IntPtr L)
	{
		LuaScriptMgr.Push(L, 51);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemInvalidate(IntPtr L)
	{
		LuaScriptMgr.Push(L, 52);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Incomplete(IntPtr L)
	{
		LuaScriptMgr.Push(L, 53);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NotYetConsume(IntPtr L)
	{
		LuaScriptMgr.Push(L, 54);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TransactionIdNotExist(IntPtr L)
	{
		LuaScriptMgr.Push(L, 55);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GooglePlayNotSupport(IntPtr L)
	{
		LuaScriptMgr.Push(L, 56);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PayMissToken(IntPtr L)
	{
		LuaScriptMgr.Push(L, 57);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PayFailed(IntPtr L)
	{
		LuaScriptMgr.Push(L, 58);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoginExpired(IntPtr L)
	{
		LuaScriptMgr.Push(L, 59);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProvideError(IntPtr L)
	{
		LuaScriptMgr.Push(L, 60);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ResultInProcessing(IntPtr L)
	{
		LuaScriptMgr.Push(L, 61);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NoReprovideProduct(IntPtr L)
	{
		LuaScriptMgr.Push(L, 62);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LbsNeedOpenLocation(IntPtr L)
	{
		// 70 and 71 form a small group between the block ending at 62 and PluginEnd at 99.
		LuaScriptMgr.Push(L, 70);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LbsLocateFail(IntPtr L)
	{
		LuaScriptMgr.Push(L, 71);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PluginEnd(IntPtr L)
	{
		LuaScriptMgr.Push(L, 99);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InnerError(IntPtr L)
	{
		// From here the values run 100 to 105, then 120 to 128, then 270 to 275.
		LuaScriptMgr.Push(L, 100);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NotInitialized(IntPtr L)
	{
		LuaScriptMgr.Push(L, 101);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NoConnection(IntPtr L)
	{
		LuaScriptMgr.Push(L, 102);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ConnectFailed(IntPtr L)
	{
		LuaScriptMgr.Push(L, 103);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InvalidServiceId(IntPtr L)
	{
		LuaScriptMgr.Push(L, 104);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsConnecting(IntPtr L)
	{
		LuaScriptMgr.Push(L, 105);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GcpError(IntPtr L)
	{
		LuaScriptMgr.Push(L, 120);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PeerCloseConnection(IntPtr L)
	{
		LuaScriptMgr.Push(L, 121);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PeerStopSession(IntPtr L)
	{
		LuaScriptMgr.Push(L, 122);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PkgNotCompleted(IntPtr L)
	{
		LuaScriptMgr.Push(L, 123);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SendFailed(IntPtr L)
	{
		LuaScriptMgr.Push(L, 124);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StayInQueue(IntPtr L)
	{
		LuaScriptMgr.Push(L, 125);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SvrIsFull(IntPtr L)
	{
		LuaScriptMgr.Push(L, 126);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TokenSvrError(IntPtr L)
	{
		LuaScriptMgr.Push(L, 127);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AuthFailed(IntPtr L)
	{
		LuaScriptMgr.Push(L, 128);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HttpOtherError(IntPtr L)
	{
		LuaScriptMgr.Push(L, 270);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HttpBadVersion(IntPtr L)
	{
		LuaScriptMgr.Push(L, 271);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HttpBadURL(IntPtr L)
	{
		LuaScriptMgr.Push(L, 272);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HttpBadMethod(IntPtr L)
	{
		LuaScriptMgr.Push(L, 273);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HttpReqToLong(IntPtr L)
	{
		LuaScriptMgr.Push(L, 274);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HttpBadHeader(IntPtr L)
	{
		LuaScriptMgr.Push(L, 275);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Others(IntPtr L)
	{
		// Others is 10000 and KakaoBase is 20000. The next three getters push 19968, 19969 and
		// 19983, which are below KakaoBase, so registration order does not follow numeric order.
		LuaScriptMgr.Push(L, 10000);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KakaoBase(IntPtr L)
	{
		LuaScriptMgr.Push(L, 20000);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ExceedLimit(IntPtr L)
	{
		LuaScriptMgr.Push(L, 19968);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AlreadyInvited(IntPtr L)
	{
		LuaScriptMgr.Push(L, 19969);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BlockUser(IntPtr L)
	{
		LuaScriptMgr.Push(L, 19983);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LocalDateError(IntPtr L)
	{
		// From here the values run 30001 to 30003, then 30010 to 30027 for the AimingLink_
		// entries, rising by one per getter in registration order.
		LuaScriptMgr.Push(L, 30001);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PermissionError(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30002);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BindTargetError(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30003);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AimingLink_InvalidResponse(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30010);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AimingLink_NoLinkAuthToken(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30011);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AimingLink_NoGameCenterLogin(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30012);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AimingLink_CancelLogin(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30013);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AimingLink_PermissionDenied(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30014);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AimingLink_AlreadyOpenedGUI(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30015);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AimingLink_InvalidCall(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30016);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AimingLink_Canceled(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30017);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AimingLink_NetworkError(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30018);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AimingLink_NothingProviderAccessToken(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30019);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AimingLink_ProviderAlreadyConnected(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30020);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AimingLink_AccountAlreadyUsed(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30021);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AimingLink_NotFound(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30022);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AimingLink_RetryLimitExceeded(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30023);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AimingLink_ForceConnectionFailed(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30024);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AimingLink_RestoreUserNotFound(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30025);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AimingLink_APIError(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30026);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AimingLink_DiskError(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30027);
		return 1;
	}
	
	/// <summary>
	/// Instance getters expect the object in slot 1 and push one value. The five getters and five
	/// setters below repeat the same lookup and null handling, changing only the member name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RetCode(IntPtr L)
	{
		// GetLuaObject fetches the CLR object behind the Lua value. The direct cast means a
		// wrapped object of some other CLR type throws InvalidCastException instead of reaching
		// the null branch.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Apollo.ApolloResult obj = (Apollo.ApolloResult)o;
		// A null here means slot 1 held no wrapped object. The message depends on the Lua type: a
		// table in slot 1 gives "unknown member name", and any other value gives the nil-index
		// message.
		if (obj == null)
		{
			// lua_type reports the raw Lua type of slot 1 and needs no CLR object, which is why it
			// can still be called after the lookup failed.
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RetCode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RetCode on a nil value");
			}
		}
		// Reached only with a non-null obj, because either luaL_error call above raises a Lua
		// error and leaves the function.
		LuaScriptMgr.Push(L, obj.RetCode);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Extend(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Apollo.ApolloResult obj = (Apollo.ApolloResult)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Extend");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Extend on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.Extend);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Message(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Apollo.ApolloResult obj = (Apollo.ApolloResult)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Message");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Message on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.Message);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ThirdCode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Apollo.ApolloResult obj = (Apollo.ApolloResult)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ThirdCode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ThirdCode on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.ThirdCode);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ThirdMessage(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Apollo.ApolloResult obj = (Apollo.ApolloResult)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ThirdMessage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ThirdMessage on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.ThirdMessage);
		return 1;
	}
	
	/// <summary>
	/// Setters use the getters' lookup and error messages, but they push nothing and return 0
	/// results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RetCode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Apollo.ApolloResult obj = (Apollo.ApolloResult)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RetCode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RetCode on a nil value");
			}
		}
		// The new value comes from slot 3, after the object in slot 1. The cast truncates, so
		// assigning 5.8 stores 5.
		obj.RetCode = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Extend(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Apollo.ApolloResult obj = (Apollo.ApolloResult)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Extend");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Extend on a nil value");
			}
		}
		// Uses the same int conversion as RetCode, so only the truncated integer part of the Lua
		// number is stored.
		obj.Extend = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Message(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Apollo.ApolloResult obj = (Apollo.ApolloResult)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Message");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Message on a nil value");
			}
		}
		// The string in slot 3 is stored as GetString returns it, and this setter does not check
		// its Lua type.
		obj.Message = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ThirdCode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Apollo.ApolloResult obj = (Apollo.ApolloResult)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ThirdCode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ThirdCode on a nil value");
			}
		}
		// Same truncating conversion as RetCode and Extend; e.g. -2.5 stores -2, because
		// truncation goes toward zero.
		obj.ThirdCode = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ThirdMessage(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Apollo.ApolloResult obj = (Apollo.ApolloResult)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ThirdMessage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ThirdMessage on a nil value");
			}
		}
		obj.ThirdMessage = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Serves the __tostring metamethod. Unlike the ToString method below, it does not check the
	/// argument count and does not raise an error when no object is found.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_ToString(IntPtr L)
    {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		// When slot 1 has no wrapped object, e.g. a plain table, the fixed text "Table:
		// Apollo.ApolloResult" is pushed instead of calling ToString.
		if (obj != null)
			LuaScriptMgr.Push(L, obj.ToString());
		else
			LuaScriptMgr.Push(L, "Table: Apollo.ApolloResult");

		return 1;
    }

	/// <summary>
	/// Method form of Equals. CheckArgsCount requires exactly two values: the receiver and the
	/// value to compare.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast gives null rather than throwing when slot 1 is not an ApolloResult, and that
		// case is handled by the comparison below.
		Apollo.ApolloResult obj = LuaScriptMgr.GetVarObject(L, 1) as Apollo.ApolloResult;
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		// When obj is null, the result is true only if arg0 is also null; otherwise
		// ApolloResult.Equals decides.
		bool o = obj != null ? obj.Equals(arg0) : arg0 == null;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes exactly one argument, the receiver, and pushes the CLR hash code as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The receiver is fetched from slot 1 by GetNetObjectSelf, which is given the type name
		// and whose result is cast directly.
		Apollo.ApolloResult obj = (Apollo.ApolloResult)LuaScriptMgr.GetNetObjectSelf(L, 1, "Apollo.ApolloResult");
		int o = obj.GetHashCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		// Unlike Lua_ToString, this method form requires exactly one argument and uses
		// GetNetObjectSelf to fetch the receiver.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Apollo.ApolloResult obj = (Apollo.ApolloResult)LuaScriptMgr.GetNetObjectSelf(L, 1, "Apollo.ApolloResult");
		string o = obj.ToString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

    /// <summary>
    /// Backs the __eq metamethod. It accepts two operands in one of three type pairings and raises
    /// a Lua error for anything else.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

		// CheckTypes tests the stack from slot 1 against the listed types. The pairings are tried
		// in order (int then object, object then int, object then object), and the first match
		// handles the call.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(Apollo.ApolloResult)))
		{
			// lua_tonumber reads the raw number and the cast truncates. The comparison then uses
			// whatever == Apollo.ApolloResult defines between an int and an instance, e.g.
			// comparing 0 with a result.
			int a = (int)LuaDLL.lua_tonumber(L, 1);
			Apollo.ApolloResult b = LuaScriptMgr.GetLuaObject(L, 2) as Apollo.ApolloResult;
			bool o = a == b;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Apollo.ApolloResult), typeof(int)))
		{
			Apollo.ApolloResult a = LuaScriptMgr.GetLuaObject(L, 1) as Apollo.ApolloResult;
			// This is the mirrored pairing with the object first. The number in slot 2 is
			// truncated the same way before the mixed comparison.
			int b = (int)LuaDLL.lua_tonumber(L, 2);
			bool o = a == b;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Apollo.ApolloResult), typeof(Apollo.ApolloResult)))
        {
			Apollo.ApolloResult a = LuaScriptMgr.GetLuaObject(L, 1) as Apollo.ApolloResult;
			Apollo.ApolloResult b = LuaScriptMgr.GetLuaObject(L, 2) as Apollo.ApolloResult;
            // Two instances are compared with the == that Apollo.ApolloResult defines for two
            // instances, so the result comes from that operator rather than from Lua's own table
            // identity.
            bool o = a == b;
            LuaScriptMgr.Push(L, o);
            return 1;
        }

		// Reached when there are not exactly two operands, or when their types match none of the
		// three pairings, e.g. comparing a result with a string.
		LuaDLL.luaL_error(L, "invalid arguments to method: Apollo.ApolloResult.op_Equality");
        return 0;
    }
}
