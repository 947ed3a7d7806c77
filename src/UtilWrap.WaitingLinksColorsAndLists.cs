#pragma warning disable 414, 164, 219, 168, 169
using System;
using System.Collections.Generic;
using UnityEngine;
using uLuaInterface;

public partial class UtilWrap
{
    /// <summary>
    /// MonoPInvokeCallback marks a static method that native Lua code calls back into, which
    /// ahead-of-time compiled Unity builds need. In every method here, stack index 1 is the first
    /// Lua argument, and the int returned is the number of results left on the stack for Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetErrorCode(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The cast truncates the Lua number toward zero, so 3.9 becomes 3 and -3.9 becomes -3.
        // Fractional input is not rejected.
        int num1 = (int)LuaScriptMgr.GetNumber(L, 1);
        string s1 = Util.GetErrorCode(num1);
        LuaScriptMgr.Push(L, s1);
        // Returning 1 makes the string pushed above the single value the Lua call receives.
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OpenTucaoUrl(IntPtr L)
    {
        // The count check requires that Lua pass no arguments to this call.
        LuaScriptMgr.CheckArgsCount(L, 0);
        Util.OpenTucaoUrl();
        // Nothing is pushed, so 0 is returned and the Lua caller receives no values.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OpenLiveWebView(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        string s1 = LuaScriptMgr.GetLuaString(L, 1);
        Util.OpenLiveWebView(s1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowWaitingWnd(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        bool b1 = LuaScriptMgr.GetBoolean(L, 1);
        Util.ShowWaitingWnd(b1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DestroyWaitingWndIfExists(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        Util.DestroyWaitingWndIfExists();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Waiting(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        bool b1 = LuaScriptMgr.GetBoolean(L, 1);
        Util.Waiting(b1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int WaitingAndTips(IntPtr L)
    {
        // Arguments are taken by position: index 1 is the flag and index 2 is the tip text, so the
        // Lua call must pass them in that order.
        LuaScriptMgr.CheckArgsCount(L, 2);
        bool b1 = LuaScriptMgr.GetBoolean(L, 1);
        string s1 = LuaScriptMgr.GetLuaString(L, 2);
        Util.WaitingAndTips(b1, s1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int FadeOutScreen(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        bool b1 = LuaScriptMgr.GetBoolean(L, 1);
        Util.FadeOutScreen(b1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int BlockWithParam(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        bool b1 = LuaScriptMgr.GetBoolean(L, 1);
        // The second argument is truncated to int the same way as in GetErrorCode, so 2.5 becomes
        // 2.
        int num1 = (int)LuaScriptMgr.GetNumber(L, 2);
        Util.BlockWithParam(b1, num1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Block(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        bool b1 = LuaScriptMgr.GetBoolean(L, 1);
        Util.Block(b1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DoLock(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        bool b1 = LuaScriptMgr.GetBoolean(L, 1);
        // The flag comes first and the string second; Util.DoLock gets them in that order.
        string s1 = LuaScriptMgr.GetLuaString(L, 2);
        Util.DoLock(b1, s1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Unlock(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        Util.Unlock();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OpenURL(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        string s1 = LuaScriptMgr.GetLuaString(L, 1);
        Util.OpenURL(s1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OpenWXDeepLinkURL(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        string s1 = LuaScriptMgr.GetLuaString(L, 1);
        Util.OpenWXDeepLinkURL(s1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OpenApplication(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        string s1 = LuaScriptMgr.GetLuaString(L, 1);
        Util.OpenApplication(s1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsAudioOpen(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        bool b1 = Util.IsAudioOpen();
        LuaScriptMgr.Push(L, b1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsExpire(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The argument is read as a LuaStringBuffer through GetStringBuffer, the same type the
        // Fixed64 helpers below exchange, and not as a plain string.
        LuaStringBuffer lsb1 = LuaScriptMgr.GetStringBuffer(L, 1);
        bool b1 = Util.IsExpire(lsb1);
        LuaScriptMgr.Push(L, b1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetOutlineColor(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // GetUnityObject is given the expected type, and the result is cast to Outline, so the
        // first argument must be an Outline component.
        UnityEngine.UI.Outline outline1 = (UnityEngine.UI.Outline)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Outline));
        UnityEngine.Color c1 = LuaScriptMgr.GetColor(L, 2);
        Util.SetOutlineColor(outline1, c1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetOutlineColor(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        UnityEngine.UI.Outline outline1 = (UnityEngine.UI.Outline)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Outline));
        // The Color from Util is pushed back as the single result.
        UnityEngine.Color c1 = Util.GetOutlineColor(outline1);
        LuaScriptMgr.Push(L, c1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetGradientColor(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        // Three arguments in fixed order: the GradientUI component, then two colors. The colors
        // reach Util.SetGradientColor in the same order.
        GradientUI gradientUI1 = (GradientUI)LuaScriptMgr.GetUnityObject(L, 1, typeof(GradientUI));
        UnityEngine.Color c1 = LuaScriptMgr.GetColor(L, 2);
        UnityEngine.Color c2 = LuaScriptMgr.GetColor(L, 3);
        Util.SetGradientColor(gradientUI1, c1, c2);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CopyToClipboard(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        string s1 = LuaScriptMgr.GetLuaString(L, 1);
        Util.CopyToClipboard(s1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFullPath(IntPtr L)
    {
        // lua_gettop gives the number of arguments. It is used here instead of CheckArgsCount
        // because the overload is chosen from the argument's runtime type.
        int num1 = LuaDLL.lua_gettop(L);

        // MonoBehaviour is tested before GameObject. A single GameObject argument fails this test
        // and takes the second branch, which calls the GameObject overload.
        if (num1 == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(MonoBehaviour)))
        {
            MonoBehaviour mb1 = (MonoBehaviour)LuaScriptMgr.GetLuaObject(L, 1);
            string s1 = Util.GetFullPath(mb1);
            LuaScriptMgr.Push(L, s1);
            return 1;
        }
        else if (num1 == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(GameObject)))
        {
            GameObject go1 = (GameObject)LuaScriptMgr.GetLuaObject(L, 1);
            string s2 = Util.GetFullPath(go1);
            LuaScriptMgr.Push(L, s2);
            return 1;
        }

        // Reached on a wrong count or any other argument type. luaL_error raises a Lua error
        // naming the method, and the return after it gives the method a value on every path.
        LuaDLL.luaL_error(L, "invalid arguments to method: Util.GetFullPath");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowNotice(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        Util.ShowNotice();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSplit(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        string str1 = LuaScriptMgr.GetLuaString(L, 1);
        string s1 = LuaScriptMgr.GetLuaString(L, 2);
        string[] strArray1 = Util.GetSplit(str1, s1);
        // PushArray sends the whole string array as one value, so Lua gets a single result and not
        // one result per piece.
        LuaScriptMgr.PushArray(L, strArray1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsSimilarity(IntPtr L)
    {
        int count1 = LuaDLL.lua_gettop(L);

        // Two table arguments are both read as Vector3 and compared with the Vector3 overload of
        // Util.IsSimilarity.
        if (count1 == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(LuaTable), typeof(LuaTable)))
        {
            UnityEngine.Vector3 vector31 = LuaScriptMgr.GetVector3(L, 1);
            UnityEngine.Vector3 vector32 = LuaScriptMgr.GetVector3(L, 2);
            bool b1 = Util.IsSimilarity(vector31, vector32);
            LuaScriptMgr.Push(L, b1);
            return 1;
        }
        else if (count1 == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(LuaTable), typeof(LuaTable)))
        {
            UnityEngine.Vector2 vector23 = LuaScriptMgr.GetVector2(L, 1);
            UnityEngine.Vector2 vector24 = LuaScriptMgr.GetVector2(L, 2);
            bool b2 = Util.IsSimilarity(vector23, vector24);
            LuaScriptMgr.Push(L, b2);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: Util.IsSimilarity");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddInputFieldValueChangedEvent(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.UI.InputField inputField1 = (UnityEngine.UI.InputField)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.InputField));
        // The second argument is taken as a LuaFunction reference and handed, with the input
        // field, to Util.AddInputFieldValueChangedEvent.
        LuaFunction func1 = LuaScriptMgr.GetLuaFunction(L, 2);
        Util.AddInputFieldValueChangedEvent(inputField1, func1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddInputFieldEndEditEvent(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.UI.InputField inputField1 = (UnityEngine.UI.InputField)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.InputField));
        // This has the same shape as the value-changed wrapper above, but it passes the function
        // to the end-edit variant.
        LuaFunction func1 = LuaScriptMgr.GetLuaFunction(L, 2);
        Util.AddInputFieldEndEditEvent(inputField1, func1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetAttrDataCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // GetNetObject with PbProtocol.AttrItem means the argument must be a C# object of that
        // type held by Lua, not a Lua table.
        PbProtocol.AttrItem attrItem1 = (PbProtocol.AttrItem)LuaScriptMgr.GetNetObject(L, 1, typeof(PbProtocol.AttrItem));
        int num1 = Util.GetAttrDataCount(attrItem1);
        LuaScriptMgr.Push(L, num1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ConvertAttrItem(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Protocol.AttrItem attrItem1 = (Protocol.AttrItem)LuaScriptMgr.GetNetObject(L, 1, typeof(Protocol.AttrItem));
        // Util converts a Protocol.AttrItem into a PbProtocol.AttrItem. The result is pushed with
        // PushObject, so Lua holds the C# object itself.
        PbProtocol.AttrItem attrItem2 = Util.ConvertAttrItem(attrItem1);
        LuaScriptMgr.PushObject(L, attrItem2);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetTimeSeconds(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        ulong u1 = Util.GetTimeSeconds();
        LuaScriptMgr.Push(L, u1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnLoadAndTryToGC(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        Util.UnLoadAndTryToGC();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnloadUnusedAssets(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        Util.UnloadUnusedAssets();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetQRTexture2D(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        string s1 = LuaScriptMgr.GetLuaString(L, 1);
        // The Texture2D built by Util from the string is pushed back as the single result.
        UnityEngine.Texture2D tex1 = Util.GetQRTexture2D(s1);
        LuaScriptMgr.Push(L, tex1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Vector3ToString(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        UnityEngine.Vector3 v1 = LuaScriptMgr.GetVector3(L, 1);
        string s1 = Util.Vector3ToString(v1);
        LuaScriptMgr.Push(L, s1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Vector2ToString(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        UnityEngine.Vector2 v1 = LuaScriptMgr.GetVector2(L, 1);
        string s1 = Util.Vector2ToString(v1);
        LuaScriptMgr.Push(L, s1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetSizeDelta(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        UnityEngine.RectTransform rt1 = (UnityEngine.RectTransform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.RectTransform));
        // Arguments 2 and 3 arrive as Lua numbers and are narrowed to float before reaching Util,
        // in that order.
        float f1 = (float)LuaScriptMgr.GetNumber(L, 2);
        float f2 = (float)LuaScriptMgr.GetNumber(L, 3);
        Util.SetSizeDelta(rt1, f1, f2);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetLocation(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        UnityEngine.RectTransform rt1 = (UnityEngine.RectTransform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.RectTransform));
        // As in SetSizeDelta, the two numbers are narrowed to float and passed in order after the
        // RectTransform.
        float f1 = (float)LuaScriptMgr.GetNumber(L, 2);
        float f2 = (float)LuaScriptMgr.GetNumber(L, 3);
        Util.SetLocation(rt1, f1, f2);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int NewList(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Vector2 v1 = LuaScriptMgr.GetVector2(L, 1);
        UnityEngine.Vector2 v2 = LuaScriptMgr.GetVector2(L, 2);
        // The List<Vector2> built from the two points is pushed with PushObject. Lua therefore
        // keeps a reference to the C# list, which it can pass back to ListToArray or ListClear.
        List<UnityEngine.Vector2> list1 = Util.NewList(v1, v2);
        LuaScriptMgr.PushObject(L, list1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ListToArray(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The argument must be the C# List<Vector2> object, such as one returned by NewList, not a
        // Lua table of vectors.
        List<UnityEngine.Vector2> list1 = (List<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 1, typeof(List<UnityEngine.Vector2>));
        UnityEngine.Vector2[] vArray1 = Util.ListToArray(list1);
        // The resulting array goes back to Lua as one value through PushArray.
        LuaScriptMgr.PushArray(L, vArray1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ListAdd(IntPtr L)
    {
        // Three Util.ListAdd overloads are chosen between by the runtime types of both arguments.
        // They are tested in this order: ChatContentInfo list, LuaStringBuffer list, long list.
        int count1 = LuaDLL.lua_gettop(L);

        if (count1 == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<ChatContentInfo>), typeof(ChatContentInfo)))
        {
            List<ChatContentInfo> list1 = (List<ChatContentInfo>)LuaScriptMgr.GetLuaObject(L, 1);
            ChatContentInfo info1 = (ChatContentInfo)LuaScriptMgr.GetLuaObject(L, 2);
            Util.ListAdd(list1, info1);
            return 0;
        }
        else if (count1 == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<LuaStringBuffer>), typeof(LuaStringBuffer)))
        {
            List<LuaStringBuffer> list2 = (List<LuaStringBuffer>)LuaScriptMgr.GetLuaObject(L, 1);
            // The element is read through GetStringBuffer to match the list's element type, not
            // through GetLuaObject as in the branch above.
            LuaStringBuffer lsb1 = LuaScriptMgr.GetStringBuffer(L, 2);
            Util.ListAdd(list2, lsb1);
            return 0;
        }
        else if (count1 == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<long>), typeof(long)))
        {
            List<long> list3 = (List<long>)LuaScriptMgr.GetLuaObject(L, 1);
            // lua_tonumber returns the raw number, and the cast truncates it into a long, so 7.5
            // is added as 7.
            long l1 = (long)LuaDLL.lua_tonumber(L, 2);
            Util.ListAdd(list3, l1);
            return 0;
        }

        // Any other combination, such as a List<long> with a string element, ends in a Lua error.
        LuaDLL.luaL_error(L, "invalid arguments to method: Util.ListAdd");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ListRemove(IntPtr L)
    {
        int count1 = LuaDLL.lua_gettop(L);

        // Dispatch works as in ListAdd but covers only the LuaStringBuffer and long lists. A
        // ChatContentInfo list has no removal branch here and falls through to the error.
        if (count1 == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<LuaStringBuffer>), typeof(LuaStringBuffer)))
        {
            List<LuaStringBuffer> list1 = (List<LuaStringBuffer>)LuaScriptMgr.GetLuaObject(L, 1);
            LuaStringBuffer lsb1 = LuaScriptMgr.GetStringBuffer(L, 2);
            Util.ListRemove(list1, lsb1);
            return 0;
        }
        else if (count1 == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<long>), typeof(long)))
        {
            List<long> list2 = (List<long>)LuaScriptMgr.GetLuaObject(L, 1);
            // The same truncation applies as in ListAdd, so passing 7.5 removes 7.
            long l1 = (long)LuaDLL.lua_tonumber(L, 2);
            Util.ListRemove(list2, l1);
            return 0;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: Util.ListRemove");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetColorRGBFrom16Format(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        string s1 = LuaScriptMgr.GetLuaString(L, 1);
        // The color in argument 2 is the starting value passed by ref. Util may overwrite it based
        // on the string in argument 1. The resulting color, changed or not, is pushed back because
        // Lua cannot receive a ref parameter.
        UnityEngine.Color c1 = LuaScriptMgr.GetColor(L, 2);
        Util.GetColorRGBFrom16Format(s1, ref c1);
        LuaScriptMgr.Push(L, c1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ColorToHex(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The argument must be a C# Color32 object fetched with GetNetObject and unboxed by the
        // cast. This differs from the Color-taking wrappers, which use GetColor.
        UnityEngine.Color32 col1 = (UnityEngine.Color32)LuaScriptMgr.GetNetObject(L, 1, typeof(UnityEngine.Color32));
        string s1 = Util.ColorToHex(col1);
        LuaScriptMgr.Push(L, s1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ConvertToColor(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The int truncation is the same as elsewhere: 255.9 is passed to ConvertToColor as 255.
        int num1 = (int)LuaScriptMgr.GetNumber(L, 1);
        UnityEngine.Color c1 = Util.ConvertToColor(num1);
        LuaScriptMgr.Push(L, c1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ListClear(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The list is typed as the non-generic IList, so any list object implementing it can be
        // cleared, including the List<long> and List<LuaStringBuffer> objects that ListAdd fills.
        System.Collections.IList list1 = (System.Collections.IList)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IList));
        Util.ListClear(list1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearToggleAllListener(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        UnityEngine.UI.Toggle toggle1 = (UnityEngine.UI.Toggle)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Toggle));
        Util.ClearToggleAllListener(toggle1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearInputFieldAllListener(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        UnityEngine.UI.InputField inputField1 = (UnityEngine.UI.InputField)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.InputField));
        Util.ClearInputFieldAllListener(inputField1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Int64ToFixed64String(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Lua numbers are doubles, so an integer above 2^53 may already be inexact before this
        // cast to ulong. For example, 2^53 + 1 cannot be held by a double and arrives as 2^53.
        ulong u1 = (ulong)LuaScriptMgr.GetNumber(L, 1);
        LuaStringBuffer lsb1 = Util.Int64ToFixed64String(u1);
        LuaScriptMgr.Push(L, lsb1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsFixed64StringPrecise(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaStringBuffer lsb1 = LuaScriptMgr.GetStringBuffer(L, 1);
        bool b1 = Util.IsFixed64StringPrecise(lsb1);
        LuaScriptMgr.Push(L, b1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Fixed64StringToInt64(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaStringBuffer lsb1 = LuaScriptMgr.GetStringBuffer(L, 1);
        // The unsigned reading of the buffer yields a ulong. The signed reading below is a
        // separate Util method that yields a long.
        ulong u1 = Util.Fixed64StringToInt64(lsb1);
        LuaScriptMgr.Push(L, u1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Fixed64StringToSInt64(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaStringBuffer lsb1 = LuaScriptMgr.GetStringBuffer(L, 1);
        long l1 = Util.Fixed64StringToSInt64(lsb1);
        LuaScriptMgr.Push(L, l1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int StringToFixed64String(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        string s1 = LuaScriptMgr.GetLuaString(L, 1);
        // The Lua string is converted into a LuaStringBuffer and returned. Fixed64StringToString
        // below converts in the other direction.
        LuaStringBuffer lsb1 = Util.StringToFixed64String(s1);
        LuaScriptMgr.Push(L, lsb1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Fixed64StringToString(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaStringBuffer lsb1 = LuaScriptMgr.GetStringBuffer(L, 1);
        string s1 = Util.Fixed64StringToString(lsb1);
        LuaScriptMgr.Push(L, s1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetTextWidth(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        UnityEngine.UI.Text text1 = (UnityEngine.UI.Text)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Text));
        string s1 = LuaScriptMgr.GetLuaString(L, 2);
        int i1;
        // Util returns a float and fills the int out parameter. Both are pushed, the float first,
        // so Lua receives two results in that order. The count check asks for three arguments, but
        // only the first two are read.
        float f1 = Util.GetTextWidth(text1, s1, out i1);
        LuaScriptMgr.Push(L, f1);
        LuaScriptMgr.Push(L, i1);
        // Returning 2 exposes both pushed values to the Lua caller.
        return 2;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetTextWidthOneLine(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.UI.Text text1 = (UnityEngine.UI.Text)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Text));
        string s1 = LuaScriptMgr.GetLuaString(L, 2);
        // Unlike GetTextWidth, this variant returns only the float, with no out value.
        float f1 = Util.GetTextWidthOneLine(text1, s1);
        LuaScriptMgr.Push(L, f1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetImageOriginalFx(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The parameter is typed as MaskableGraphic, so any UI graphic deriving from it is
        // accepted, not only Image.
        UnityEngine.UI.MaskableGraphic image1 = (UnityEngine.UI.MaskableGraphic)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.MaskableGraphic));
        Util.SetImageOriginalFx(image1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetImageGrayFx(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // This takes the same MaskableGraphic argument as SetImageOriginalFx and forwards it to
        // the gray variant.
        UnityEngine.UI.MaskableGraphic image1 = (UnityEngine.UI.MaskableGraphic)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.MaskableGraphic));
        Util.SetImageGrayFx(image1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ApolloReport(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        string s1 = LuaScriptMgr.GetLuaString(L, 1);
        Util.ApolloReport(s1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int FasterLineSegmentIntersection(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 4);
        UnityEngine.Vector2 v1 = LuaScriptMgr.GetVector2(L, 1);
        UnityEngine.Vector2 v2 = LuaScriptMgr.GetVector2(L, 2);
        UnityEngine.Vector2 v3 = LuaScriptMgr.GetVector2(L, 3);
        UnityEngine.Vector2 v4 = LuaScriptMgr.GetVector2(L, 4);
        // The four points are read as Vector2 from indices 1 to 4 and passed to Util in that
        // order.
        bool b1 = Util.FasterLineSegmentIntersection(v1, v2, v3, v4);
        LuaScriptMgr.Push(L, b1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsCanOpenWelfareCenterNewNotice(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        // This and the following zero-argument queries each push one bool from Util and return 1.
        bool b1 = Util.IsCanOpenWelfareCenterNewNotice();
        LuaScriptMgr.Push(L, b1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsDebugMode(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        bool b1 = Util.IsDebugMode();
        LuaScriptMgr.Push(L, b1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UseApolloIIPS(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        bool b1 = Util.UseApolloIIPS();
        LuaScriptMgr.Push(L, b1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ForPressPress(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        bool b1 = Util.ForPressPress();
        LuaScriptMgr.Push(L, b1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsEditor(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        bool b1 = Util.IsEditor();
        LuaScriptMgr.Push(L, b1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReadLastBuildEnvironment(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        // The string from Util is pushed as the single result.
        string s1 = Util.ReadLastBuildEnvironment();
        LuaScriptMgr.Push(L, s1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int WriteBuildEnvironment(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        // This is the write counterpart of ReadLastBuildEnvironment. It pushes nothing and returns
        // 0.
        Util.WriteBuildEnvironment();
        return 0;
    }
}
