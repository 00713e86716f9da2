/*
 * Exposes the ShowDialogData.LayerType enum to Lua as five read-only constants plus an IntToEnum
 * converter. Register also installs CheckType and _Push into the generic TypeTraits and
 * StackTraits slots for LayerType, so those slots use these helpers for type checks and pushes.
 */
using System;
using LuaInterface;
using mitevex.ui.ctrl;

public class sw_ui_ctrl_ShowDialogData_LayerTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ShowDialogData.LayerType));
		// The null setter makes each constant read-only from Lua.
		L.RegVar("LOWEST", new LuaCSFunction(get_LOWEST), null);
		L.RegVar("NORMAL", new LuaCSFunction(get_NORMAL), null);
		L.RegVar("POPUP", new LuaCSFunction(get_POPUP), null);
		L.RegVar("OVERLAY", new LuaCSFunction(get_OVERLAY), null);
		L.RegVar("TOPMOST", new LuaCSFunction(get_TOPMOST), null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<ShowDialogData.LayerType>.Check = CheckType;
		StackTraits<ShowDialogData.LayerType>.Push = _Push;
	}

	private static void _Push(IntPtr L, ShowDialogData.LayerType arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ShowDialogData.LayerType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LOWEST(IntPtr L)
	{
		ToLua.Push(L, ShowDialogData.LayerType.LOWEST);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NORMAL(IntPtr L)
	{
		ToLua.Push(L, ShowDialogData.LayerType.NORMAL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_POPUP(IntPtr L)
	{
		ToLua.Push(L, ShowDialogData.LayerType.POPUP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OVERLAY(IntPtr L)
	{
		ToLua.Push(L, ShowDialogData.LayerType.OVERLAY);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TOPMOST(IntPtr L)
	{
		ToLua.Push(L, ShowDialogData.LayerType.TOPMOST);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The double from lua_tonumber is truncated to int and cast with no range check, so 2.7
		// gives 2, and a number matching no named member still yields a LayerType value.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		ShowDialogData.LayerType layerType = (ShowDialogData.LayerType)num;
		ToLua.Push(L, layerType);
		return 1;
	}
}
