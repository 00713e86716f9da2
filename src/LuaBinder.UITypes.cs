public static partial class LuaBinder
{
	/// <summary>
	/// Tolua-style loader for UnityEngine.UICharInfo. The attribute ties this static method to the
	/// LuaCSFunction delegate shape so that AOT runtimes such as IL2CPP can emit a native entry
	/// point that Lua calls directly. It has to stay static and keep the (IntPtr) -&gt; int
	/// signature, because Lua invokes it as a C function with only the raw state pointer. Every
	/// other loader in this class follows the same contract.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_UnityEngine_UICharInfo(System.IntPtr L)
	{
		// Everything after this point is inside the try so that no managed exception unwinds
		// across the native Lua frame that called in. Throwing through that boundary would not
		// give Lua a normal error.
		try
		{
			// Maps the raw lua_State pointer back to the managed LuaState that owns it, so the
			// rest of the loader can use the managed API.
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			// Opens the "UnityEngine" module scope. Register must run after this and before
			// EndPreModule, so that the wrap's members land in that module's table rather than in
			// whatever table happens to be current.
			state.BeginPreModule("UnityEngine");
			// Fills in the Lua-visible methods, properties and metatable for UICharInfo through
			// its generated wrap class.
			UnityEngine_UICharInfoWrap.Register(state);
			// Looks up the metatable reference by the exact C# Type. It runs after Register
			// because that is the call that creates the metatable this lookup returns.
			int ret = state.GetMetaReference(typeof(UnityEngine.UICharInfo));
			// Closes the module scope opened above and hands it the metatable reference. It needs
			// ret, so it has to come after GetMetaReference.
			state.EndPreModule(L, ret);
			// By the Lua C-function convention, the returned count is the number of results taken
			// from the top of the stack. Here that is one result handed back to whoever triggered
			// the load.
			return 1;
		}
		catch (System.Exception e)
		{
			// The exception is turned into a Lua-side error by toluaL_exception, and whatever that
			// call returns goes straight back to Lua. On this path the loader does not return 1.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same loader shape, for the UILineInfo struct; its wrap is registered under the same
	/// "UnityEngine" module as UICharInfo.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_UnityEngine_UILineInfo(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			// Both UICharInfo and UILineInfo pass "UnityEngine", so the two types end up side by
			// side in one Lua table.
			state.BeginPreModule("UnityEngine");
			UnityEngine_UILineInfoWrap.Register(state);
			int ret = state.GetMetaReference(typeof(UnityEngine.UILineInfo));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for the UI Scrollbar component. From here on most types use the dotted path
	/// "UnityEngine.UI" as their module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_UnityEngine_UI_Scrollbar(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			// The dotted string is the Lua-side path of the module. It is written literally here
			// and is not derived from the type passed to GetMetaReference.
			state.BeginPreModule("UnityEngine.UI");
			UnityEngine_UI_ScrollbarWrap.Register(state);
			int ret = state.GetMetaReference(typeof(UnityEngine.UI.Scrollbar));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for ToggleGroup, following the same Begin, Register, lookup, End order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_UnityEngine_UI_ToggleGroup(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("UnityEngine.UI");
			UnityEngine_UI_ToggleGroupWrap.Register(state);
			int ret = state.GetMetaReference(typeof(UnityEngine.UI.ToggleGroup));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for Shadow. Outline's loader further down forces this type to load first.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_UnityEngine_UI_Shadow(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("UnityEngine.UI");
			UnityEngine_UI_ShadowWrap.Register(state);
			int ret = state.GetMetaReference(typeof(UnityEngine.UI.Shadow));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for Outline. It is the only loader in this class that prepares another type before
	/// opening its own module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_UnityEngine_UI_Outline(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			// In Unity UI, Outline derives from Shadow, so Shadow's binding is loaded before
			// Outline is registered. That way, the base type's metatable exists when Outline's
			// wrap is set up. This call sits before BeginPreModule so that Shadow's loading does
			// not happen inside Outline's module scope.
			state.CheckLoadClass(L, typeof(UnityEngine.UI.Shadow));
			state.BeginPreModule("UnityEngine.UI");
			UnityEngine_UI_OutlineWrap.Register(state);
			int ret = state.GetMetaReference(typeof(UnityEngine.UI.Outline));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for CanvasScaler under "UnityEngine.UI".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_UnityEngine_UI_CanvasScaler(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("UnityEngine.UI");
			UnityEngine_UI_CanvasScalerWrap.Register(state);
			int ret = state.GetMetaReference(typeof(UnityEngine.UI.CanvasScaler));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for ContentSizeFitter under "UnityEngine.UI".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_UnityEngine_UI_ContentSizeFitter(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("UnityEngine.UI");
			UnityEngine_UI_ContentSizeFitterWrap.Register(state);
			int ret = state.GetMetaReference(typeof(UnityEngine.UI.ContentSizeFitter));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for the TextAnchor enum. Enums go through the same Begin, Register, lookup, End
	/// sequence as classes and structs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_UnityEngine_TextAnchor(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			// TextAnchor is a top-level UnityEngine type, so it uses the plain "UnityEngine"
			// module and not "UnityEngine.UI".
			state.BeginPreModule("UnityEngine");
			UnityEngine_TextAnchorWrap.Register(state);
			int ret = state.GetMetaReference(typeof(UnityEngine.TextAnchor));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for the Edge enum nested inside RectTransform.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_UnityEngine_RectTransform_Edge(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			// For a nested type, the enclosing class name becomes part of the module path. Edge is
			// therefore placed under a "UnityEngine.RectTransform" table.
			state.BeginPreModule("UnityEngine.RectTransform");
			UnityEngine_RectTransform_EdgeWrap.Register(state);
			// typeof names the nested type itself, so the reference returned is Edge's metatable
			// and not RectTransform's.
			int ret = state.GetMetaReference(typeof(UnityEngine.RectTransform.Edge));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for the Axis enum, also nested in RectTransform.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_UnityEngine_RectTransform_Axis(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			// Uses the same module path as Edge, so both nested enums share one
			// "UnityEngine.RectTransform" table on the Lua side.
			state.BeginPreModule("UnityEngine.RectTransform");
			UnityEngine_RectTransform_AxisWrap.Register(state);
			int ret = state.GetMetaReference(typeof(UnityEngine.RectTransform.Axis));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for PointerEventData under "UnityEngine.EventSystems".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_UnityEngine_EventSystems_PointerEventData(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("UnityEngine.EventSystems");
			UnityEngine_EventSystems_PointerEventDataWrap.Register(state);
			int ret = state.GetMetaReference(typeof(UnityEngine.EventSystems.PointerEventData));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader that exposes the MathUtil class to Lua under the "sw.util" module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_sw_util_MathUtil(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			// This string is the path Lua scripts see. The metatable lookup two steps below is
			// keyed by the C# type, so the Lua path and the C# namespace are set independently of
			// each other.
			state.BeginPreModule("sw.util");
			sw_util_MathUtilWrap.Register(state);
			// The type here must be the same one that sw_util_MathUtilWrap registers; otherwise
			// the reference passed to EndPreModule would belong to a different metatable.
			int ret = state.GetMetaReference(typeof(mitevex.util.MathUtil));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for TimeHelper, sharing the "sw.util" Lua module with MathUtil, GalleryUtil and
	/// ReportUtil.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_sw_util_TimeHelper(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("sw.util");
			sw_util_TimeHelperWrap.Register(state);
			int ret = state.GetMetaReference(typeof(mitevex.util.TimeHelper));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for ParamConfig under the "sw.game.model" Lua module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_sw_game_model_ParamConfig(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("sw.game.model");
			sw_game_model_ParamConfigWrap.Register(state);
			int ret = state.GetMetaReference(typeof(mitevex.game.model.ParamConfig));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for EventSystem, in the same "UnityEngine.EventSystems" module as PointerEventData.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_UnityEngine_EventSystems_EventSystem(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("UnityEngine.EventSystems");
			UnityEngine_EventSystems_EventSystemWrap.Register(state);
			int ret = state.GetMetaReference(typeof(UnityEngine.EventSystems.EventSystem));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for WalkStep under "sw.game.model". The List of WalkStep in the next loader is a
	/// separate binding with its own wrap.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_sw_game_model_WalkStep(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("sw.game.model");
			sw_game_model_WalkStepWrap.Register(state);
			int ret = state.GetMetaReference(typeof(mitevex.game.model.WalkStep));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for the closed generic List&lt;WalkStep&gt;. A generic instantiation gets its own
	/// wrap and metatable, separate from its element type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_System_Collections_Generic_List_sw_game_model_WalkStep(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			// The list is filed under the module of the generic definition,
			// "System.Collections.Generic", and not under the element type's module.
			state.BeginPreModule("System.Collections.Generic");
			System_Collections_Generic_List_sw_game_model_WalkStepWrap.Register(state);
			// typeof must name exactly this closed type, because a List of any other element type
			// is a different Type and would have a different metatable.
			int ret = state.GetMetaReference(typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for GridLayoutGroup under "UnityEngine.UI".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_UnityEngine_UI_GridLayoutGroup(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("UnityEngine.UI");
			UnityEngine_UI_GridLayoutGroupWrap.Register(state);
			int ret = state.GetMetaReference(typeof(UnityEngine.UI.GridLayoutGroup));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for LayoutRebuilder under "UnityEngine.UI".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_UnityEngine_UI_LayoutRebuilder(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("UnityEngine.UI");
			UnityEngine_UI_LayoutRebuilderWrap.Register(state);
			int ret = state.GetMetaReference(typeof(UnityEngine.UI.LayoutRebuilder));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for LayoutElement under "UnityEngine.UI".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_UnityEngine_UI_LayoutElement(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("UnityEngine.UI");
			UnityEngine_UI_LayoutElementWrap.Register(state);
			int ret = state.GetMetaReference(typeof(UnityEngine.UI.LayoutElement));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for VerticalLayoutGroup under "UnityEngine.UI".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_UnityEngine_UI_VerticalLayoutGroup(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("UnityEngine.UI");
			UnityEngine_UI_VerticalLayoutGroupWrap.Register(state);
			int ret = state.GetMetaReference(typeof(UnityEngine.UI.VerticalLayoutGroup));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for WordFilter under the "sw.game.wordfilter" Lua module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_sw_game_wordfilter_WordFilter(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("sw.game.wordfilter");
			sw_game_wordfilter_WordFilterWrap.Register(state);
			int ret = state.GetMetaReference(typeof(mitevex.game.wordfilter.WordFilter));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for DOTweenAnimation. A type from the DOTween library is bound in the same way as
	/// engine and project types, under its own namespace "DG.Tweening".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_DG_Tweening_DOTweenAnimation(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("DG.Tweening");
			DG_Tweening_DOTweenAnimationWrap.Register(state);
			int ret = state.GetMetaReference(typeof(DG.Tweening.DOTweenAnimation));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UIDropdown. It is the first of six loaders that share the single-segment "User"
	/// module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_User_UIDropdown(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			// "User" has no dots, so these types sit in one top-level Lua table.
			state.BeginPreModule("User");
			User_UIDropdownWrap.Register(state);
			int ret = state.GetMetaReference(typeof(User.UIDropdown));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UIGrid in the "User" module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_User_UIGrid(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("User");
			User_UIGridWrap.Register(state);
			int ret = state.GetMetaReference(typeof(User.UIGrid));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UICube in the "User" module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_User_UICube(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("User");
			User_UICubeWrap.Register(state);
			int ret = state.GetMetaReference(typeof(User.UICube));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UILoop in the "User" module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_User_UILoop(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("User");
			User_UILoopWrap.Register(state);
			int ret = state.GetMetaReference(typeof(User.UILoop));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UIToggle in the "User" module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_User_UIToggle(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("User");
			User_UIToggleWrap.Register(state);
			int ret = state.GetMetaReference(typeof(User.UIToggle));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for UserLoopLayout, the last of the "User" module types.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_User_UserLoopLayout(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("User");
			User_UserLoopLayoutWrap.Register(state);
			int ret = state.GetMetaReference(typeof(User.UserLoopLayout));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for AppConfig. It is the only type here placed directly in the top-level "sw" module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_sw_AppConfig(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("sw");
			sw_AppConfigWrap.Register(state);
			int ret = state.GetMetaReference(typeof(mitevex.AppConfig));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for GalleryUtil in the "sw.util" module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_sw_util_GalleryUtil(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("sw.util");
			sw_util_GalleryUtilWrap.Register(state);
			int ret = state.GetMetaReference(typeof(mitevex.util.GalleryUtil));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for InitConfig under "sw.ui.view".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_sw_ui_view_InitConfig(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("sw.ui.view");
			sw_ui_view_InitConfigWrap.Register(state);
			int ret = state.GetMetaReference(typeof(mitevex.ui.view.InitConfig));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for RemoteAssetMgr under "sw.res".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_sw_res_RemoteAssetMgr(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("sw.res");
			sw_res_RemoteAssetMgrWrap.Register(state);
			int ret = state.GetMetaReference(typeof(mitevex.res.RemoteAssetMgr));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for FileManager in the "Tools" module, where both the Lua path and the C# namespace
	/// are "Tools".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_Tools_FileManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("Tools");
			Tools_FileManagerWrap.Register(state);
			int ret = state.GetMetaReference(typeof(Tools.FileManager));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for FilePathHelper, next to FileManager in the "Tools" module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_Tools_FilePathHelper(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("Tools");
			Tools_FilePathHelperWrap.Register(state);
			int ret = state.GetMetaReference(typeof(Tools.FilePathHelper));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for CDManager under "sw.game".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_sw_game_CDManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("sw.game");
			sw_game_CDManagerWrap.Register(state);
			int ret = state.GetMetaReference(typeof(mitevex.game.CDManager));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loader for ReportUtil in the "sw.util" module, following the same try/convert-exception
	/// pattern as every loader above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaOpen_sw_util_ReportUtil(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			state.BeginPreModule("sw.util");
			sw_util_ReportUtilWrap.Register(state);
			int ret = state.GetMetaReference(typeof(mitevex.util.ReportUtil));
			state.EndPreModule(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
