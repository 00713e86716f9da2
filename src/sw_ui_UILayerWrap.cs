/*
 * Exposes the UILayer type to Lua scripts through ToLua by mapping each Lua-visible name to a
 * static C# callback. Register must run while a Lua state is being set up, before scripts can
 * index the class. Each callback reads its arguments from the Lua stack and checks their count and
 * types. It then forwards them to the real UILayer instance or static member and pushes any result
 * back. The int each one returns is how many values it left on the stack for Lua. Any C# exception
 * is caught and turned into a Lua error, so it never unwinds across the native boundary.
 */
using System;
using LuaInterface;

public class sw_ui_UILayerWrap
{
	/// <summary>
	/// Has no state; every member is static, so this constructor is never needed to use the
	/// bindings.
	/// </summary>
	public sw_ui_UILayerWrap()
	{
	}

	/// <summary>
	/// Runs the class registration between BeginClass and EndClass, so every RegFunction and RegVar
	/// call must stay inside that pair or the names would land on the wrong table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares object as the base type, so Lua sees no inherited UILayer members other than
		// those bound here.
		L.BeginClass(typeof(mitevex.ui.UILayer), typeof(object), null);
		L.RegFunction("OnChangeAccountHandler2", new LuaCSFunction(sw_ui_UILayerWrap.OnChangeAccountHandler2));
		L.RegFunction("RequestServerUrl", new LuaCSFunction(sw_ui_UILayerWrap.RequestServerUrl));
		L.RegFunction("updateDying", new LuaCSFunction(sw_ui_UILayerWrap.updateDying));
		L.RegFunction("showDying", new LuaCSFunction(sw_ui_UILayerWrap.showDying));
		L.RegFunction("SetMainUI", new LuaCSFunction(sw_ui_UILayerWrap.SetMainUI));
		L.RegFunction("ShowAll", new LuaCSFunction(sw_ui_UILayerWrap.ShowAll));
		L.RegFunction("ShowDialog", new LuaCSFunction(sw_ui_UILayerWrap.ShowDialog));
		L.RegFunction("onDialogHide", new LuaCSFunction(sw_ui_UILayerWrap.onDialogHide));
		L.RegFunction("GetDialogByName", new LuaCSFunction(sw_ui_UILayerWrap.GetDialogByName));
		L.RegFunction("closeDialog", new LuaCSFunction(sw_ui_UILayerWrap.closeDialog));
		L.RegFunction("getMianView", new LuaCSFunction(sw_ui_UILayerWrap.getMianView));
		L.RegFunction("onMainPlayerDie", new LuaCSFunction(sw_ui_UILayerWrap.onMainPlayerDie));
		L.RegFunction("onMainPlayerRelive", new LuaCSFunction(sw_ui_UILayerWrap.onMainPlayerRelive));
		L.RegFunction("addMainBuffer", new LuaCSFunction(sw_ui_UILayerWrap.addMainBuffer));
		L.RegFunction("removeMainBuffer", new LuaCSFunction(sw_ui_UILayerWrap.removeMainBuffer));
		L.RegFunction("addFriendBuffer", new LuaCSFunction(sw_ui_UILayerWrap.addFriendBuffer));
		L.RegFunction("removeFriendBuffer", new LuaCSFunction(sw_ui_UILayerWrap.removeFriendBuffer));
		L.RegFunction("addPetBuffer", new LuaCSFunction(sw_ui_UILayerWrap.addPetBuffer));
		L.RegFunction("removePetBuffer", new LuaCSFunction(sw_ui_UILayerWrap.removePetBuffer));
		L.RegFunction("showSelectTarget", new LuaCSFunction(sw_ui_UILayerWrap.showSelectTarget));
		L.RegFunction("onVipTimeLeft", new LuaCSFunction(sw_ui_UILayerWrap.onVipTimeLeft));
		L.RegFunction("onVipTimeLeftRemove", new LuaCSFunction(sw_ui_UILayerWrap.onVipTimeLeftRemove));
		L.RegFunction("showBlackS", new LuaCSFunction(sw_ui_UILayerWrap.showBlackS));
		L.RegFunction("endShowBlackS", new LuaCSFunction(sw_ui_UILayerWrap.endShowBlackS));
		L.RegFunction("isShow", new LuaCSFunction(sw_ui_UILayerWrap.isShow));
		L.RegFunction("Dispose", new LuaCSFunction(sw_ui_UILayerWrap.Dispose));
		// Lua code creates instances with UILayer.New(), which routes to the constructor wrapper
		// rather than a callable class table.
		L.RegFunction("New", new LuaCSFunction(sw_ui_UILayerWrap._Createsw_ui_UILayer));
		// Lets Lua's tostring on a UILayer userdata produce a readable string through the generic
		// ToLua helper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("TouchCtrl", new LuaCSFunction(sw_ui_UILayerWrap.get_TouchCtrl), new LuaCSFunction(sw_ui_UILayerWrap.set_TouchCtrl));
		// A null setter makes Instance read-only from Lua, and the same holds for IsFeatureFly
		// below; only TouchCtrl can be assigned.
		L.RegVar("Instance", new LuaCSFunction(sw_ui_UILayerWrap.get_Instance), null);
		L.RegVar("IsFeatureFly", new LuaCSFunction(sw_ui_UILayerWrap.get_IsFeatureFly), null);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native-callable delegate target so ahead-of-time compiled Mono builds
	/// can call it from the Lua runtime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _Createsw_ui_UILayer(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments Lua passed; New accepts none, so
			// UILayer.New(x) with any argument raises an error instead.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				mitevex.ui.UILayer o = new mitevex.ui.UILayer();
				// Pushes the new object as userdata and returns 1, the single value Lua receives.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: sw.ui.UILayer.New");
			}
		}
		catch (Exception e)
		{
			// Turns the C# exception into a Lua error, so the script sees a failure at the call
			// site instead of the host crashing.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnChangeAccountHandler2(IntPtr L)
	{
		int result;
		try
		{
			// num includes self at index 1, so num - 1 arguments follow it; a call with self plus
			// two values gives num = 3 and gathers the two values starting at stack index 2.
			int num = LuaDLL.lua_gettop(L);
			// Stack index 1 holds the receiver in colon-call syntax; CheckObject raises a Lua
			// error if it is not a UILayer.
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			object[] args = ToLua.ToParamsObject(L, 2, num - 1);
			uILayer.OnChangeAccountHandler2(args);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RequestServerUrl(IntPtr L)
	{
		int result;
		try
		{
			// Demands exactly one stack value, the receiver; any extra argument makes the call
			// fail rather than be ignored.
			ToLua.CheckArgsCount(L, 1);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			uILayer.RequestServerUrl();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int updateDying(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			uILayer.updateDying();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int showDying(IntPtr L)
	{
		int result;
		try
		{
			// Expects self, a boolean and a number, three values in all.
			ToLua.CheckArgsCount(L, 3);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			bool isShow = LuaDLL.luaL_checkboolean(L, 2);
			// luaL_checknumber yields a double, which is narrowed to float for the UILayer call.
			float time = (float)LuaDLL.luaL_checknumber(L, 3);
			uILayer.showDying(isShow, time);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMainUI(IntPtr L)
	{
		int result;
		try
		{
			// The second argument must be a UIBase userdata; a value of any other type raises a
			// Lua error before SetMainUI runs.
			ToLua.CheckArgsCount(L, 2);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			UIBase uI = (UIBase)ToLua.CheckObject<UIBase>(L, 2);
			uILayer.SetMainUI(uI);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowAll(IntPtr L)
	{
		int result;
		try
		{
			// Chooses an overload by argument count, because Lua cannot express optional C#
			// parameters.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
				bool isShow = LuaDLL.luaL_checkboolean(L, 2);
				// With no third argument the list is passed as null; a Lua call ui:ShowAll(true)
				// therefore reaches ShowAll(true, null).
				uILayer.ShowAll(isShow, null);
				result = 0;
			}
			else if (num == 3)
			{
				mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
				bool isShow = LuaDLL.luaL_checkboolean(L, 2);
				// Uses the Type-based CheckObject because the generic List of controllers has to
				// be matched as an exact closed type.
				System.Collections.Generic.List<mitevex.ui.ctrl.IUIController> list = (System.Collections.Generic.List<mitevex.ui.ctrl.IUIController>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<mitevex.ui.ctrl.IUIController>));
				uILayer.ShowAll(isShow, list);
				result = 0;
			}
			else
			{
				// Any count other than 2 or 3, including a call with no receiver, ends up here as
				// a Lua error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: sw.ui.UILayer.ShowAll");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowDialog(IntPtr L)
	{
		int result;
		try
		{
			// Expects the receiver, a parent controller and a ShowDialogData, all as userdata of
			// those types.
			ToLua.CheckArgsCount(L, 3);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			mitevex.ui.ctrl.IUIController uiParent = (mitevex.ui.ctrl.IUIController)ToLua.CheckObject<mitevex.ui.ctrl.IUIController>(L, 2);
			mitevex.ui.ctrl.ShowDialogData showDialogData = (mitevex.ui.ctrl.ShowDialogData)ToLua.CheckObject<mitevex.ui.ctrl.ShowDialogData>(L, 3);
			uILayer.ShowDialog(uiParent, showDialogData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onDialogHide(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			mitevex.ui.ctrl.IUIController ctrl = (mitevex.ui.ctrl.IUIController)ToLua.CheckObject<mitevex.ui.ctrl.IUIController>(L, 2);
			uILayer.onDialogHide(ctrl);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDialogByName(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			string name = ToLua.CheckString(L, 2);
			// The found dialog is pushed back as a single return value; if GetDialogByName returns
			// null, ToLua pushes nil.
			UIBase dialogByName = uILayer.GetDialogByName(name);
			ToLua.PushObject(L, dialogByName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int closeDialog(IntPtr L)
	{
		int result;
		try
		{
			// The second argument is a class-name string that is handed through to closeDialog
			// unchanged.
			ToLua.CheckArgsCount(L, 2);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			string className = ToLua.CheckString(L, 2);
			uILayer.closeDialog(className);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getMianView(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			// Returns whatever getMianView yields, pushed as one value for Lua.
			UIBase mianView = uILayer.getMianView();
			ToLua.PushObject(L, mianView);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onMainPlayerDie(IntPtr L)
	{
		int result;
		try
		{
			// Needs five stack values: the receiver, three userdata objects and a numeric pet-hurt
			// amount.
			ToLua.CheckArgsCount(L, 5);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			mitevex.game.model.DeathInfo dieInfo = (mitevex.game.model.DeathInfo)ToLua.CheckObject<mitevex.game.model.DeathInfo>(L, 2);
			mitevex.game.MapInfo mapInfo = (mitevex.game.MapInfo)ToLua.CheckObject<mitevex.game.MapInfo>(L, 3);
			mitevex.game.IDataRepository dataRepository = (mitevex.game.IDataRepository)ToLua.CheckObject<mitevex.game.IDataRepository>(L, 4);
			// Lua numbers arrive as doubles, and the cast to int truncates toward zero; a value of
			// 2.7 becomes 2.
			int petHurt = (int)LuaDLL.luaL_checknumber(L, 5);
			uILayer.onMainPlayerDie(dieInfo, mapInfo, dataRepository, petHurt);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onMainPlayerRelive(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			uILayer.onMainPlayerRelive();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addMainBuffer(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// As with ShowAll, the argument count picks the form: two values mean no icon name was
			// given.
			if (num == 2)
			{
				mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
				ProtoCmd.stSkillState skillInfo = (ProtoCmd.stSkillState)ToLua.CheckObject<ProtoCmd.stSkillState>(L, 2);
				// Passes string.Empty rather than null when Lua leaves out the icon name, so
				// addMainBuffer always receives a non-null string.
				uILayer.addMainBuffer(skillInfo, string.Empty);
				result = 0;
			}
			else if (num == 3)
			{
				mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
				ProtoCmd.stSkillState skillInfo = (ProtoCmd.stSkillState)ToLua.CheckObject<ProtoCmd.stSkillState>(L, 2);
				string iconName = ToLua.CheckString(L, 3);
				uILayer.addMainBuffer(skillInfo, iconName);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: sw.ui.UILayer.addMainBuffer");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int removeMainBuffer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			// The skill id comes in as a Lua number and is cast to uint; a fractional value such
			// as 12.9 becomes 12.
			uint skillId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uILayer.removeMainBuffer(skillId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addFriendBuffer(IntPtr L)
	{
		int result;
		try
		{
			// Friend buffs take only the skill state, with no icon-name overload like the
			// main-player form.
			ToLua.CheckArgsCount(L, 2);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			ProtoCmd.stSkillState skillInfo = (ProtoCmd.stSkillState)ToLua.CheckObject<ProtoCmd.stSkillState>(L, 2);
			uILayer.addFriendBuffer(skillInfo);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int removeFriendBuffer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			// Uses the same double-to-uint narrowing as removeMainBuffer.
			uint skillId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uILayer.removeFriendBuffer(skillId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addPetBuffer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			ProtoCmd.stSkillState skillInfo = (ProtoCmd.stSkillState)ToLua.CheckObject<ProtoCmd.stSkillState>(L, 2);
			uILayer.addPetBuffer(skillInfo);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int removePetBuffer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			// Pet buff removal is keyed by skill id, converted the same way.
			uint skillId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uILayer.removePetBuffer(skillId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int showSelectTarget(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			// The target selection must be passed as a TargetSelection userdata, not a plain Lua
			// table.
			mitevex.game.model.TargetSelection tarInfo = (mitevex.game.model.TargetSelection)ToLua.CheckObject<mitevex.game.model.TargetSelection>(L, 2);
			uILayer.showSelectTarget(tarInfo);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onVipTimeLeft(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			// VIP time is supplied through the same skill-state structure that the buff methods
			// use.
			ProtoCmd.stSkillState skillInfo = (ProtoCmd.stSkillState)ToLua.CheckObject<ProtoCmd.stSkillState>(L, 2);
			uILayer.onVipTimeLeft(skillInfo);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onVipTimeLeftRemove(IntPtr L)
	{
		int result;
		try
		{
			// Takes only the receiver; no skill id is needed to remove the VIP time display.
			ToLua.CheckArgsCount(L, 1);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			uILayer.onVipTimeLeftRemove();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int showBlackS(IntPtr L)
	{
		int result;
		try
		{
			// Takes no arguments besides the receiver.
			ToLua.CheckArgsCount(L, 1);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			uILayer.showBlackS();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int endShowBlackS(IntPtr L)
	{
		int result;
		try
		{
			// Expected to pair with showBlackS and also takes only the receiver.
			ToLua.CheckArgsCount(L, 1);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			uILayer.endShowBlackS();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int isShow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)ToLua.CheckObject<mitevex.ui.UILayer>(L, 1);
			string name = ToLua.CheckString(L, 2);
			// The boolean answer is pushed as a native Lua boolean, so scripts get true or false
			// rather than userdata.
			bool b = uILayer.isShow(name);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		int result;
		try
		{
			// Dispose is static on UILayer, so Lua must call it with the dot form and no
			// arguments; a colon call passes the receiver and fails this count check.
			ToLua.CheckArgsCount(L, 0);
			mitevex.ui.UILayer.Dispose();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TouchCtrl(IntPtr L)
	{
		int result;
		try
		{
			// Reads the static TouchCtrl field and pushes the GameObject with the sealed-type
			// helper; it takes nothing from the stack.
			ToLua.PushSealed<UnityEngine.GameObject>(L, mitevex.ui.UILayer.TouchCtrl);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Instance is static, so any stack arguments are ignored and the shared UILayer object
			// is pushed.
			ToLua.PushObject(L, mitevex.ui.UILayer.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsFeatureFly(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject reads index 1 without a type check; if Lua indexes a nil value, obj is null
			// and reading the property throws, which the catch block reports.
			obj = ToLua.ToObject(L, 1);
			mitevex.ui.UILayer uILayer = (mitevex.ui.UILayer)obj;
			bool b = uILayer.IsFeatureFly;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			// Passes obj and a specific message so the Lua error names the IsFeatureFly access on
			// nil rather than giving a generic fault.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsFeatureFly on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TouchCtrl(IntPtr L)
	{
		int result;
		try
		{
			// The assigned value is read from index 2 because ToLua passes the indexed table or
			// object first and the new value second.
			UnityEngine.GameObject touchCtrl = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// Writes the static field directly, so the change is seen by every UILayer and by
			// later get_TouchCtrl calls.
			mitevex.ui.UILayer.TouchCtrl = touchCtrl;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
