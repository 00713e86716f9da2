/// <summary>
/// Exposes the nested UIParentType enum to Lua. Register opens an enum table on the LuaState, binds
/// each member name to a read-only getter that pushes that constant, and adds an IntToEnum
/// converter before closing the table. It then installs CheckType and Push as this enum's
/// type-check and stack-push hooks. Register must run before Lua code reads these members.
/// </summary>
public class sw_ui_ctrl_ShowDialogData_UIParentTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum must come before the RegVar and RegFunction calls, and EndEnum closes the
		// table. Registrations made outside that pair would not land in this enum's table.
		L.BeginEnum(typeof(mitevex.ui.ctrl.ShowDialogData.UIParentType));
		// Passing null as the setter leaves each member readable but not assignable from Lua.
		L.RegVar("sceneUI", get_sceneUI, null);
		L.RegVar("mainUI", get_mainUI, null);
		L.RegVar("chatUI", get_chatUI, null);
		L.RegVar("shelterUI", get_shelterUI, null);
		L.RegVar("normalUI", get_normalUI, null);
		L.RegVar("panelUI", get_panelUI, null);
		L.RegVar("tipsUI", get_tipsUI, null);
		L.RegVar("alertUI", get_alertUI, null);
		L.RegVar("storyUI", get_storyUI, null);
		L.RegVar("fxUI", get_fxUI, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Assigning these static hooks routes generic checks and pushes for this one enum type
		// through the two methods below.
		LuaInterface.TypeTraits<mitevex.ui.ctrl.ShowDialogData.UIParentType>.Check = CheckType;
		LuaInterface.StackTraits<mitevex.ui.ctrl.ShowDialogData.UIParentType>.Push = Push;
	}

	/// <summary>
	/// Forwards directly to the library's enum push.
	/// </summary>
	static void Push(System.IntPtr L, mitevex.ui.ctrl.ShowDialogData.UIParentType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(mitevex.ui.ctrl.ShowDialogData.UIParentType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_sceneUI(System.IntPtr L)
	{
		// Each getter pushes one constant and returns 1, the count of results Lua takes from the
		// stack.
		LuaInterface.ToLua.Push(L, mitevex.ui.ctrl.ShowDialogData.UIParentType.sceneUI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mainUI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, mitevex.ui.ctrl.ShowDialogData.UIParentType.mainUI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_chatUI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, mitevex.ui.ctrl.ShowDialogData.UIParentType.chatUI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_shelterUI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, mitevex.ui.ctrl.ShowDialogData.UIParentType.shelterUI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_normalUI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, mitevex.ui.ctrl.ShowDialogData.UIParentType.normalUI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_panelUI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, mitevex.ui.ctrl.ShowDialogData.UIParentType.panelUI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tipsUI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, mitevex.ui.ctrl.ShowDialogData.UIParentType.tipsUI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_alertUI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, mitevex.ui.ctrl.ShowDialogData.UIParentType.alertUI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_storyUI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, mitevex.ui.ctrl.ShowDialogData.UIParentType.storyUI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fxUI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, mitevex.ui.ctrl.ShowDialogData.UIParentType.fxUI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double, giving 0 for a non-numeric value, and the int
		// cast truncates toward zero, so 2.7 becomes 2.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The C# cast does no range check, so an integer matching no named member still yields an
		// enum value.
		mitevex.ui.ctrl.ShowDialogData.UIParentType o = (mitevex.ui.ctrl.ShowDialogData.UIParentType)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
