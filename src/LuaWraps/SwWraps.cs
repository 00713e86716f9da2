// Lua registration of the sw.* (C# mitevex.*) types that LuaBinder names: each class is registered in its module; members come only where a script needs them.
using LuaInterface;

public class sw_AppConfigWrap
{
	/// <summary>
	/// The sw_ prefix of these wrap names does not follow the C# namespace of the registered type,
	/// so match them by the typeof argument.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.AppConfig), typeof(System.Object)); L.EndClass(); }
}

public class sw_game_CDManagerWrap
{
	/// <summary>
	/// CDManager, GameConfig and the other non-component classes here are chained straight to
	/// System.Object, with no members between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.game.CDManager), typeof(System.Object)); L.EndClass(); }
}

public class sw_game_GameConfigWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.game.GameConfig), typeof(System.Object)); L.EndClass(); }
}

public class sw_game_ai_PlayerAITypeWrap
{
	/// <summary>
	/// An enum goes through BeginEnum and EndEnum, which take no base type, instead of BeginClass.
	/// </summary>
	public static void Register(LuaState L) { L.BeginEnum(typeof(mitevex.game.ai.PlayerAIType)); L.EndEnum(); }
}

public class sw_game_ai_WalkAIDataWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.game.ai.WalkAIData), typeof(System.Object)); L.EndClass(); }
}

public class sw_game_model_IntPointWrap
{
	/// <summary>
	/// IntPoint is the only entry in this file given null as its base, so it is not chained to
	/// System.Object like its neighbours.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.game.model.IntPoint), null); L.EndClass(); }
}

public class sw_game_model_TargetSelectionWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.game.model.TargetSelection), typeof(System.Object)); L.EndClass(); }
}

public class sw_game_model_WalkStepWrap
{
	/// <summary>
	/// WalkStep is also the type argument of the Predicate, Action and Comparison constructors in
	/// LuaBinder.Delegates.cs.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.game.model.WalkStep), typeof(System.Object)); L.EndClass(); }
}

public class sw_game_wordfilter_WordFilterWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.game.wordfilter.WordFilter), typeof(System.Object)); L.EndClass(); }
}

public class sw_manager_SceneFxManagerWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.manager.SceneFxManager), typeof(System.Object)); L.EndClass(); }
}

public class sw_res_RemoteAssetMgrWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.res.RemoteAssetMgr), typeof(System.Object)); L.EndClass(); }
}

public class sw_res_SceneObjectPoolWrap
{
	/// <summary>
	/// SceneObjectPool's nested OnSpawned delegate has its own constructor in
	/// LuaBinder.Delegates.cs; registering the pool class here adds no members.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.res.SceneObjectPool), typeof(System.Object)); L.EndClass(); }
}

public class sw_res_VerMgrWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.res.VerMgr), typeof(System.Object)); L.EndClass(); }
}

public class sw_scene_view_PlayerWrap
{
	/// <summary>
	/// Player is chained to Role, which is registered below with MonoBehaviour as its base.
	/// Player's three nested delegate types are built by constructors in LuaBinder.Delegates.cs.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.scene.view.Player), typeof(mitevex.scene.view.Role)); L.EndClass(); }
}

public class sw_scene_view_RoleWrap
{
	/// <summary>
	/// Role sits between Player and MonoBehaviour in the chain set by these base arguments.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.scene.view.Role), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class sw_sdk_SDKFactoryWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.sdk.SDKFactory), typeof(System.Object)); L.EndClass(); }
}

public class sw_ui_LuaUIBaseWrap
{
	/// <summary>
	/// LuaUIBase takes the global UIBase type as its base rather than a type from its own
	/// namespace.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.ui.LuaUIBase), typeof(UIBase)); L.EndClass(); }
}

public class sw_ui_view_InitConfigWrap
{
	/// <summary>
	/// InitConfig is a component, so its base is MonoBehaviour.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.ui.view.InitConfig), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class sw_util_ChannelConstantWrap
{
	/// <summary>
	/// The util classes from here down to UGUICSUtil are all chained to System.Object.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.util.ChannelConstant), typeof(System.Object)); L.EndClass(); }
}

public class sw_util_CommandUtilWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.util.CommandUtil), typeof(System.Object)); L.EndClass(); }
}

public class sw_util_CommonUtilWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.util.CommonUtil), typeof(System.Object)); L.EndClass(); }
}

public class sw_util_GalleryUtilWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.util.GalleryUtil), typeof(System.Object)); L.EndClass(); }
}

public class sw_util_LayerUtilWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.util.LayerUtil), typeof(System.Object)); L.EndClass(); }
}

public class sw_util_MathUtilWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.util.MathUtil), typeof(System.Object)); L.EndClass(); }
}

public class sw_util_PathUtilWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.util.PathUtil), typeof(System.Object)); L.EndClass(); }
}

public class sw_util_ReportUtilWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.util.ReportUtil), typeof(System.Object)); L.EndClass(); }
}

public class sw_util_SceneUtilWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.util.SceneUtil), typeof(System.Object)); L.EndClass(); }
}

public class sw_util_StringUtilsWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.util.StringUtils), typeof(System.Object)); L.EndClass(); }
}

public class sw_util_UGUICSUtilWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.util.UGUICSUtil), typeof(System.Object)); L.EndClass(); }
}

public class sw_view_GameNodeLoaderWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(mitevex.view.GameNodeLoader), typeof(System.Object)); L.EndClass(); }
}
