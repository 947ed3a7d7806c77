using System;
using uLuaInterface;

/// <summary>
/// Binds each UnityEngine.KeyCode value to a Lua field of the same name under "UnityEngine.KeyCode".
/// </summary>
public class KeyCodeWrap
{
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("None", GetNone),
		new LuaMethod("Backspace", GetBackspace),
		new LuaMethod("Tab", GetTab),
		new LuaMethod("Return", GetReturn),
		new LuaMethod("Escape", GetEscape),
		new LuaMethod("Space", GetSpace),
		new LuaMethod("Alpha0", GetAlpha0),
		new LuaMethod("Alpha1", GetAlpha1),
		new LuaMethod("Alpha2", GetAlpha2),
		new LuaMethod("Alpha3", GetAlpha3),
		new LuaMethod("Alpha4", GetAlpha4),
		new LuaMethod("Alpha5", GetAlpha5),
		new LuaMethod("Alpha6", GetAlpha6),
		new LuaMethod("Alpha7", GetAlpha7),
		new LuaMethod("Alpha8", GetAlpha8),
		new LuaMethod("Alpha9", GetAlpha9),
		new LuaMethod("A", GetA),
		new LuaMethod("B", GetB),
		new LuaMethod("C", GetC),
		new LuaMethod("D", GetD),
		new LuaMethod("E", GetE),
		new LuaMethod("F", GetF),
		new LuaMethod("G", GetG),
		new LuaMethod("H", GetH),
		new LuaMethod("I", GetI),
		new LuaMethod("J", GetJ),
		new LuaMethod("K", GetK),
		new LuaMethod("L", GetL),
		new LuaMethod("M", GetM),
		new LuaMethod("N", GetN),
		new LuaMethod("O", GetO),
		new LuaMethod("P", GetP),
		new LuaMethod("Q", GetQ),
		new LuaMethod("R", GetR),
		new LuaMethod("S", GetS),
		new LuaMethod("T", GetT),
		new LuaMethod("U", GetU),
		new LuaMethod("V", GetV),
		new LuaMethod("W", GetW),
		new LuaMethod("X", GetX),
		new LuaMethod("Y", GetY),
		new LuaMethod("Z", GetZ),
		new LuaMethod("Delete", GetDelete),
		new LuaMethod("UpArrow", GetUpArrow),
		new LuaMethod("DownArrow", GetDownArrow),
		new LuaMethod("RightArrow", GetRightArrow),
		new LuaMethod("LeftArrow", GetLeftArrow),
		new LuaMethod("Home", GetHome),
		new LuaMethod("End", GetEnd),
		new LuaMethod("PageUp", GetPageUp),
		new LuaMethod("PageDown", GetPageDown),
		new LuaMethod("F1", GetF1),
		new LuaMethod("F2", GetF2),
		new LuaMethod("F3", GetF3),
		new LuaMethod("F4", GetF4),
		new LuaMethod("F5", GetF5),
		new LuaMethod("F6", GetF6),
		new LuaMethod("F7", GetF7),
		new LuaMethod("F8", GetF8),
		new LuaMethod("F9", GetF9),
		new LuaMethod("F10", GetF10),
		new LuaMethod("F11", GetF11),
		new LuaMethod("F12", GetF12),
		new LuaMethod("RightShift", GetRightShift),
		new LuaMethod("LeftShift", GetLeftShift),
		new LuaMethod("RightControl", GetRightControl),
		new LuaMethod("LeftControl", GetLeftControl),
		new LuaMethod("LeftAlt", GetLeftAlt),
		new LuaMethod("Menu", GetMenu),
		new LuaMethod("Mouse0", GetMouse0),
		new LuaMethod("Mouse1", GetMouse1),
		new LuaMethod("Mouse2", GetMouse2),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.KeyCode", typeof(UnityEngine.KeyCode), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNone(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBackspace(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Backspace);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTab(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Tab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetReturn(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Return);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEscape(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Escape);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpace(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Space);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAlpha0(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Alpha0);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAlpha1(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Alpha1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAlpha2(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Alpha2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAlpha3(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Alpha3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAlpha4(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Alpha4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAlpha5(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Alpha5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAlpha6(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Alpha6);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAlpha7(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Alpha7);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAlpha8(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Alpha8);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAlpha9(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Alpha9);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetA(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.A);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetB(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.B);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetC(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.C);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetD(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.D);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetE(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.E);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetF(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.F);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetG(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.G);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetH(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.H);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetI(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.I);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetJ(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.J);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetK(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.K);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetL(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.L);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetM(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.M);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetN(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.N);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetO(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.O);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetP(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.P);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetQ(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Q);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetR(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.R);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetS(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.S);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetT(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.T);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetU(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.U);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetV(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.V);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetW(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.W);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetX(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.X);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetY(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Y);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetZ(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Z);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDelete(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Delete);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUpArrow(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.UpArrow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDownArrow(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.DownArrow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRightArrow(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.RightArrow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLeftArrow(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.LeftArrow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHome(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Home);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnd(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.End);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPageUp(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.PageUp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPageDown(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.PageDown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetF1(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.F1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetF2(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.F2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetF3(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.F3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetF4(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.F4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetF5(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.F5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetF6(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.F6);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetF7(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.F7);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetF8(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.F8);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetF9(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.F9);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetF10(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.F10);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetF11(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.F11);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetF12(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.F12);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRightShift(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.RightShift);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLeftShift(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.LeftShift);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRightControl(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.RightControl);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLeftControl(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.LeftControl);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLeftAlt(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.LeftAlt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMenu(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Menu);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMouse0(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Mouse0);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMouse1(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Mouse1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMouse2(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.Mouse2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.KeyCode o = (UnityEngine.KeyCode)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
