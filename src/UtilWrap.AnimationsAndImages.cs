/*
 * Exposes static Util helpers to Lua scripts as native callbacks. Each wrapper reads its arguments
 * from the Lua stack by 1-based position and converts them to C# types through LuaScriptMgr. It
 * then calls the matching Util method, pushes any result back and returns how many values it
 * pushed. Most wrappers first give CheckArgsCount an exact count, so the expected stack shape is
 * enforced before any argument is read. SetImageBack and ToSpritConfig instead read the stack
 * height with lua_gettop to pick an overload, and SendEmailLog accepts a variable tail of
 * arguments. The wrappers read and write no fields, so nothing is shared between calls here.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using uLuaInterface;
using Object = UnityEngine.Object;
using Type = System.Type;
public partial class UtilWrap
{
	/// <summary>
	/// The attribute lets Mono ahead-of-time builds hand this static method to native Lua code as a
	/// LuaCSFunction delegate. Every wrapper below carries it and keeps the same shape: the IntPtr
	/// state in, and the count of pushed results out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsDistributionVersion(System.IntPtr L)
	{
		// Zero-argument wrappers still call CheckArgsCount, so the stack height is compared
		// against 0 before Util is reached.
		LuaScriptMgr.CheckArgsCount(L, 0);
		System.Boolean __r_value = Util.IsDistributionVersion();
		LuaScriptMgr.Push(L, __r_value);
		// Returning 1 tells Lua that exactly one value, the boolean pushed above, is the result of
		// the call.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsWindowType(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.String _window_name = LuaScriptMgr.GetLuaString(L, 1);
		// Position 2 is fetched as a .NET object and cast to the enum. Here the order is name
		// first, then type, the reverse of the string pair taken by IsWindowCanNotFocus and
		// IsWindowFocus.
		Zalvolio.WindowType _window_type = (Zalvolio.WindowType)LuaScriptMgr.GetNetObject(L, 2, typeof(Zalvolio.WindowType));
		System.Boolean __r_value = Util.IsWindowType(_window_name, _window_type);
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsWindowCanNotFocus(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Position 1 is the window type string and position 2 the window name, both passed on in
		// that order.
		System.String _window_type = LuaScriptMgr.GetLuaString(L, 1);
		System.String _window_name = LuaScriptMgr.GetLuaString(L, 2);
		System.Boolean __r_value = Util.IsWindowCanNotFocus(_window_type, _window_name);
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsForceTutorialFinished(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		System.Boolean __r_value = Util.IsForceTutorialFinished();
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsWindowFocus(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.String _window_type = LuaScriptMgr.GetLuaString(L, 1);
		System.String _window_name = LuaScriptMgr.GetLuaString(L, 2);
		// Three strings in a fixed order: type at 1, name at 2 and the focus name at 3.
		System.String _focus_name = LuaScriptMgr.GetLuaString(L, 3);
		System.Boolean __r_value = Util.IsWindowFocus(_window_type, _window_name, _focus_name);
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBattleHandler(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Position 1 is read as a Lua boolean and selects which handler Util returns.
		System.Boolean _type = LuaScriptMgr.GetBoolean(L, 1);
		WBattleNetHandler __r_value = Util.GetBattleHandler(_type);
		// The handler goes out through PushObject, the same call used below for dictionaries,
		// lists and other plain .NET results. Unity objects, strings and numbers go through Push
		// instead.
		LuaScriptMgr.PushObject(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsGameJoinRsped(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		System.Boolean __r_value = Util.IsGameJoinRsped();
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNetType(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		System.String __r_value = Util.GetNetType();
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetComponentsInChildrenForLua(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObject is asked for a GameObject, so position 1 must hold one for the cast to
		// succeed.
		GameObject go = (GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(GameObject));
		System.Boolean include_self = LuaScriptMgr.GetBoolean(L, 2);
		Animation[] __r_value = Util.GetComponentsInChildrenForLua(go, include_self);
		// The Animation array comes back to Lua through PushArray rather than Push or PushObject.
		LuaScriptMgr.PushArray(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAnimByFirstFrame(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Animation anim = (Animation)LuaScriptMgr.GetUnityObject(L, 1, typeof(Animation));
		System.String state_name = LuaScriptMgr.GetLuaString(L, 2);
		Util.PlayAnimByFirstFrame(anim, state_name);
		// Returning 0 leaves no result for Lua, because the Util call runs only for its effect on
		// the Animation.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAnimLastFrame(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Animation anim = (Animation)LuaScriptMgr.GetUnityObject(L, 1, typeof(Animation));
		System.String state_name = LuaScriptMgr.GetLuaString(L, 2);
		Util.PlayAnimLastFrame(anim, state_name);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAnimLastFrameWithStopOther(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Animation anim = (Animation)LuaScriptMgr.GetUnityObject(L, 1, typeof(Animation));
		System.String state_name = LuaScriptMgr.GetLuaString(L, 2);
		Util.PlayAnimLastFrameWithStopOther(anim, state_name);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAnimtion(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Animation anim = (Animation)LuaScriptMgr.GetUnityObject(L, 1, typeof(Animation));
		System.String state_name = LuaScriptMgr.GetLuaString(L, 2);
		Util.PlayAnimtion(anim, state_name);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SampleAnimState(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Animation anim = (Animation)LuaScriptMgr.GetUnityObject(L, 1, typeof(Animation));
		System.String state_name = LuaScriptMgr.GetLuaString(L, 2);
		// GetNumber yields a double that is narrowed to float here, so a time such as 0.1 reaches
		// SampleAnimState as the nearest float value.
		System.Single time = (float)LuaScriptMgr.GetNumber(L, 3);
		Util.SampleAnimState(anim, state_name, time);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PrintCurAnimState(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Animation anim = (Animation)LuaScriptMgr.GetUnityObject(L, 1, typeof(Animation));
		// Only the Animation is passed in, and nothing is returned to Lua.
		Util.PrintCurAnimState(anim);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GroupSetActive(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameObject group = (GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(GameObject));
		// Position 2 decides whether the group is switched on or off.
		System.Boolean bActive = LuaScriptMgr.GetBoolean(L, 2);
		Util.GroupSetActive(group, bActive);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BitAnd(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both numbers are cast to int, which drops the fraction toward zero. For example, 5.7
		// becomes 5 and -5.7 becomes -5 before BitAnd compares them.
		System.Int32 val = (int)LuaScriptMgr.GetNumber(L, 1);
		System.Int32 bit = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Boolean __r_value = Util.BitAnd(val, bit);
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FloatPoint2Vector2(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The point must arrive as a .NET Protocol.FloatPoint object. The Vector2 result is then
		// pushed back with Push.
		Protocol.FloatPoint point = (Protocol.FloatPoint)LuaScriptMgr.GetNetObject(L, 1, typeof(Protocol.FloatPoint));
		Vector2 __r_value = Util.FloatPoint2Vector2(point);
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsDebug(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		System.Boolean __r_value = Util.IsDebug();
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIntFromBits(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Position 1 is cast to the Protocol.MoveDataType enum. Position 2 is read by
		// GetArrayNumber as an array of UInt16 values.
		Protocol.MoveDataType type = (Protocol.MoveDataType)LuaScriptMgr.GetNetObject(L, 1, typeof(Protocol.MoveDataType));
		System.UInt16[] bits = LuaScriptMgr.GetArrayNumber<System.UInt16>(L, 2);
		System.Int32 __r_value = Util.GetIntFromBits(type, bits);
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsDiskFull(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The double from Lua is narrowed to uint before IsDiskFull is called.
		System.UInt32 space = (uint)LuaScriptMgr.GetNumber(L, 1);
		System.Boolean __r_value = Util.IsDiskFull(space);
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRectParent(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both Transforms are read by position, with the child first and the parent second, and
		// passed on in that order.
		Transform child = (Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(Transform));
		Transform parent = (Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(Transform));
		Util.SetRectParent(child, parent);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCanvasScaler(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Transform trans = (Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(Transform));
		// Same argument layout as SetRectParent, with the transform at 1 and the parent at 2.
		Transform parent = (Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(Transform));
		Util.SetCanvasScaler(trans, parent);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCanvasScalerInParents(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Transform trans = (Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(Transform));
		// The CanvasScaler result is pushed with Push, like the other Unity objects returned in
		// this class.
		CanvasScaler __r_value = Util.GetCanvasScalerInParents(trans);
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InputFieldOnValueChanged(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		InputField o = (InputField)LuaScriptMgr.GetUnityObject(L, 1, typeof(InputField));
		// The Lua function at position 2 and the value at position 3 are passed to Util together.
		// Position 3 uses GetVarObject instead of a typed getter, so it may hold any Lua value.
		LuaFunction luafunc = LuaScriptMgr.GetLuaFunction(L, 2);
		System.Object obj = LuaScriptMgr.GetVarObject(L, 3);
		Util.InputFieldOnValueChanged(o, luafunc, obj);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InputFieldFilterReturn(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Takes only the InputField and returns nothing to Lua.
		InputField o = (InputField)LuaScriptMgr.GetUnityObject(L, 1, typeof(InputField));
		Util.InputFieldFilterReturn(o);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetImageAndFitSize(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Image _image = (Image)LuaScriptMgr.GetUnityObject(L, 1, typeof(Image));
		// Position 2 is a texture name string, not a Texture object.
		System.String _texturename = LuaScriptMgr.GetLuaString(L, 2);
		Util.SetImageAndFitSize(_image, _texturename);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConvertMaterial(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Image _image = (Image)LuaScriptMgr.GetUnityObject(L, 1, typeof(Image));
		// Both the Image and the Material must be Unity objects of the requested types.
		Material _uiSprite = (Material)LuaScriptMgr.GetUnityObject(L, 2, typeof(Material));
		Util.ConvertMaterial(_image, _uiSprite);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSpriteMaterial(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Sprite sprite = (Sprite)LuaScriptMgr.GetUnityObject(L, 1, typeof(Sprite));
		// Returns the Material Util picks for the given Sprite.
		Material __r_value = Util.GetSpriteMaterial(sprite);
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMaterialForSpriteRenderer(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Sprite sprite = (Sprite)LuaScriptMgr.GetUnityObject(L, 1, typeof(Sprite));
		// Same argument and result shape as GetSpriteMaterial, but it calls the SpriteRenderer
		// variant.
		Material __r_value = Util.GetMaterialForSpriteRenderer(sprite);
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReleaseDefaultSpriteRendererMaterial(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Takes no arguments and pushes no result; the call runs only for its effect inside Util.
		Util.ReleaseDefaultSpriteRendererMaterial();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckImageMaterial(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Image image = (Image)LuaScriptMgr.GetUnityObject(L, 1, typeof(Image));
		Util.CheckImageMaterial(image);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSprite(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String _atlasname = LuaScriptMgr.GetLuaString(L, 1);
		// Position 1 is an atlas name string, and the Sprite found for it is pushed back.
		Sprite __r_value = Util.GetSprite(_atlasname);
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetImage(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Image _atlas = (Image)LuaScriptMgr.GetUnityObject(L, 1, typeof(Image));
		// The Image comes first and the sprite name second.
		System.String _spritename = LuaScriptMgr.GetLuaString(L, 2);
		Util.SetImage(_atlas, _spritename);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetImageBackOff(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Image image = (Image)LuaScriptMgr.GetUnityObject(L, 1, typeof(Image));
		Util.SetImageBackOff(image);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetImageBack(System.IntPtr L)
	{
		// The stack height is read instead of calling CheckArgsCount because two Util.SetImageBack
		// overloads exist. A count of 2 selects (image, back), and a count of 3 adds orientation.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			Image image = (Image)LuaScriptMgr.GetUnityObject(L, 1, typeof(Image));
			// Here back is truncated to int the same way as in BitAnd.
			System.Int32 back = (int)LuaScriptMgr.GetNumber(L, 2);
			Util.SetImageBack(image, back);
			return 0;
		}
		else if (count == 3)
		{
			Image image = (Image)LuaScriptMgr.GetUnityObject(L, 1, typeof(Image));
			System.Int32 back = (int)LuaScriptMgr.GetNumber(L, 2);
			// The orientation number is narrowed to int the same way as back.
			System.Int32 orientation = (int)LuaScriptMgr.GetNumber(L, 3);
			Util.SetImageBack(image, back, orientation);
			return 0;
		}
		else
		{
			// Any other count, such as 1 or 4, raises a Lua error naming Util.SetImageBack.
			LuaDLL.luaL_error(L, "invalid arguments to method: Util.SetImageBack");
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ProfileLoadBytes(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String tableName = LuaScriptMgr.GetLuaString(L, 1);
		// The LuaStringBuffer result is returned through Push, not PushObject.
		LuaStringBuffer __r_value = Util.ProfileLoadBytes(tableName);
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFileNameWithoutExtension(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String path = LuaScriptMgr.GetLuaString(L, 1);
		// The path string is passed through unchanged, and the string Util returns is pushed back.
		System.String __r_value = Util.GetFileNameWithoutExtension(path);
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableLogger(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Position 1 is a Lua boolean that switches the logger on or off.
		System.Boolean flag = LuaScriptMgr.GetBoolean(L, 1);
		Util.EnableLogger(flag);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyAllChildren(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Transform t = (Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(Transform));
		// Acts on the children of the given Transform; nothing is returned to Lua.
		Util.DestroyAllChildren(t);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyChild(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Transform t = (Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(Transform));
		// The child index is cast from the Lua number to int before it is passed on.
		System.Int32 index = (int)LuaScriptMgr.GetNumber(L, 2);
		Util.DestroyChild(t, index);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendEmailLog(System.IntPtr L)
	{
		// There is no CheckArgsCount here. Positions 1 and 2 are fixed, and GetParamsObject
		// gathers every argument from position 3 on into an array of count - 2 items. For example,
		// a call with 5 arguments yields objs holding positions 3, 4 and 5.
		int count = LuaDLL.lua_gettop(L);
		FileLog.LogType logType = (FileLog.LogType)LuaScriptMgr.GetNetObject(L, 1, typeof(FileLog.LogType));
		System.String signStr = LuaScriptMgr.GetLuaString(L, 2);
		System.Object[] objs = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
		Util.SendEmailLog(logType, signStr, objs);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveEmailLog(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FileLog.LogType logType = (FileLog.LogType)LuaScriptMgr.GetNetObject(L, 1, typeof(FileLog.LogType));
		// The log type is cast from a .NET enum object, and the time is narrowed from double to
		// float.
		System.Single time = (float)LuaScriptMgr.GetNumber(L, 2);
		Util.SaveEmailLog(logType, time);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToSpritConfig(System.IntPtr L)
	{
		// As in SetImageBack, the overload is chosen from the stack height. 0 arguments call the
		// parameterless ToSpritConfig, and 1 argument calls the form taking a dictionary.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			System.Collections.Generic.Dictionary<System.String, SprInfo> __r_value = Util.ToSpritConfig();
			LuaScriptMgr.PushObject(L, __r_value);
			return 1;
		}
		else if (count == 1)
		{
			// The single argument is cast to Dictionary<string, List<SprInfo>>, the same type
			// LoadAtlasConfig pushes, so Lua can feed that result straight in here.
			System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.List<SprInfo>> json_obj = 
				(System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.List<SprInfo>>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.List<SprInfo>>));
			System.Collections.Generic.Dictionary<System.String, SprInfo> __r_value = Util.ToSpritConfig(json_obj);
			// Both branches push the resulting Dictionary<string, SprInfo> with PushObject.
			LuaScriptMgr.PushObject(L, __r_value);
			return 1;
		}
		else
		{
			// Any count other than 0 or 1 raises a Lua error naming Util.ToSpritConfig.
			LuaDLL.luaL_error(L, "invalid arguments to method: Util.ToSpritConfig");
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetResourcePath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String source = LuaScriptMgr.GetLuaString(L, 1);
		// Takes one source string and pushes the resulting string.
		System.String __r_value = Util.GetResourcePath(source);
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAtlasConfig(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String atlas_name = LuaScriptMgr.GetLuaString(L, 1);
		// This dictionary matches the type that the one-argument ToSpritConfig branch casts its
		// input to.
		System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.List<SprInfo>> __r_value = Util.LoadAtlasConfig(atlas_name);
		LuaScriptMgr.PushObject(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateRoutine(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both arguments are strings, with the function name at 1 and the Lua path at 2.
		System.String funcName = LuaScriptMgr.GetLuaString(L, 1);
		System.String luaPath = LuaScriptMgr.GetLuaString(L, 2);
		Util.CreateRoutine(funcName, luaPath);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStringLength(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String fullString = LuaScriptMgr.GetLuaString(L, 1);
		// The length is computed by Util, not by Lua's own string length.
		System.Int32 __r_value = Util.GetStringLength(fullString);
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPlayerDeadWndDisplayStatus(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Position 1 is a Lua boolean passed straight through.
		System.Boolean isDisplay = LuaScriptMgr.GetBoolean(L, 1);
		Util.SetPlayerDeadWndDisplayStatus(isDisplay);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetImgGray(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Position 1 is read as the base UnityEngine.Object rather than Image, so any Unity object
		// passes this type request and the handling is left to Util.SetImgGray.
		Object image = (Object)LuaScriptMgr.GetUnityObject(L, 1, typeof(Object));
		System.Boolean isGray = LuaScriptMgr.GetBoolean(L, 2);
		Util.SetImgGray(image, isGray);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPreferredWidth(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.UI.Text text = (UnityEngine.UI.Text)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Text));
		// The float result is pushed back as a Lua number.
		System.Single __r_value = Util.GetPreferredWidth(text);
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPreferredHeight(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.UI.Text text = (UnityEngine.UI.Text)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Text));
		// Position 2 is narrowed from double to float before GetPreferredHeight is called.
		System.Single heightIn = (float)LuaScriptMgr.GetNumber(L, 2);
		System.Single __r_value = Util.GetPreferredHeight(text, heightIn);
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUICharInfos(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.UI.Text text = (UnityEngine.UI.Text)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Text));
		// The List<UICharInfo> is pushed with PushObject, so Lua receives the .NET list itself
		// rather than an array.
		System.Collections.Generic.List<UICharInfo> __r_value = Util.GetUICharInfos(text);
		LuaScriptMgr.PushObject(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSingleModeCurrentScore(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// The single-mode score is returned as a float, while the PVP score below is returned as
		// an int.
		System.Single __r_value = Util.GetSingleModeCurrentScore();
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPVPCurrentScore(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		System.Int32 __r_value = Util.GetPVPCurrentScore();
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPVPCurrentScoreCRC(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Takes no arguments and pushes one Int32 result.
		System.Int32 __r_value = Util.GetPVPCurrentScoreCRC();
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPVPStatistic(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// The AsynPVPStatistic object goes back through PushObject.
		AsynPVPStatistic __r_value = Util.GetPVPStatistic();
		LuaScriptMgr.PushObject(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSpriteRender(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Transform trans = (Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(Transform));
		// The Transform comes first and the resource name string second.
		System.String res_name = LuaScriptMgr.GetLuaString(L, 2);
		Util.SetSpriteRender(trans, res_name);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IpAddr2Int(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String ipAddr = LuaScriptMgr.GetLuaString(L, 1);
		// Takes one string and pushes the Int32 that Util returns for it.
		System.Int32 __r_value = Util.IpAddr2Int(ipAddr);
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenQGameKitHall(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Takes no arguments and returns nothing to Lua.
		Util.OpenQGameKitHall();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartQGameKitLive(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		Util.StartQGameKitLive();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HandleApplicationQuit(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Two strings, with the game id at 1 and the text at 2.
		System.String gameId = LuaScriptMgr.GetLuaString(L, 1);
		System.String text = LuaScriptMgr.GetLuaString(L, 2);
		Util.HandleApplicationQuit(gameId, text);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QuitGame(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Takes no arguments and returns nothing to Lua.
		Util.QuitGame();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnimationDisplay1stFrame(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Animation anim = (Animation)LuaScriptMgr.GetUnityObject(L, 1, typeof(Animation));
		// Unlike the PlayAnim wrappers above, this takes only the Animation and no state name.
		Util.AnimationDisplay1stFrame(anim);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsInBattle(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Takes no arguments and pushes one boolean.
		System.Boolean __r_value = Util.IsInBattle();
		LuaScriptMgr.Push(L, __r_value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableMultiTouch(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Position 1 is a Lua boolean passed to Util.EnableMultiTouch, and nothing is returned.
		System.Boolean enable = LuaScriptMgr.GetBoolean(L, 1);
		Util.EnableMultiTouch(enable);
		return 0;
	}
}
