// Lua registration of the System, LuaFramework, SimpleFramework, uiext, User, Tools, CommonLib, DG and LuaInterface types that LuaBinder names: each class is registered in its module; members come only where a script needs them.
using LuaInterface;

public class CommonLib_zlib_ZlibUtilWrap
{
	/// <summary>
	/// BeginClass takes the type and the base it is chained to in Lua. Nothing is added between
	/// BeginClass and EndClass, so the Lua class carries only its type and base link.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(CommonLib.zlib.ZlibUtil), typeof(System.Object)); L.EndClass(); }
}

public class DG_Tweening_Core_ABSAnimationComponentWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(DG.Tweening.Core.ABSAnimationComponent), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class DG_Tweening_DOTweenAnimationWrap
{
	/// <summary>
	/// DOTweenAnimation names ABSAnimationComponent as its base, the type registered just above, so
	/// the two form a chain down to MonoBehaviour.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(DG.Tweening.DOTweenAnimation), typeof(DG.Tweening.Core.ABSAnimationComponent)); L.EndClass(); }
}

public class LuaFramework_LuaHelperWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(LuaFramework.LuaHelper), typeof(System.Object)); L.EndClass(); }
}

public class LuaFramework_LuaUtilWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(LuaFramework.LuaUtil), typeof(System.Object)); L.EndClass(); }
}

public class LuaInterface_DebuggerWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(LuaInterface.Debugger), typeof(System.Object)); L.EndClass(); }
}

public class SimpleFramework_ByteBufferWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(SimpleFramework.ByteBuffer), typeof(System.Object)); L.EndClass(); }
}

public class System_Collections_ArrayListWrap
{
	/// <summary>
	/// ArrayList and Hashtable are given System.Object as their base like the helper classes here,
	/// and none of their collection methods are added.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(System.Collections.ArrayList), typeof(System.Object)); L.EndClass(); }
}

public class System_Collections_HashtableWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(System.Collections.Hashtable), typeof(System.Object)); L.EndClass(); }
}

public class Tools_FileManagerWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Tools.FileManager), typeof(System.Object)); L.EndClass(); }
}

public class Tools_FilePathHelperWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Tools.FilePathHelper), typeof(System.Object)); L.EndClass(); }
}

public class User_CharSelector_SelectEventWrap
{
	/// <summary>
	/// The base is a closed generic, UnityEvent&lt;PointerEventData&gt;, passed as that exact type
	/// rather than as the open UnityEvent&lt;T&gt;.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(User.CharSelector.SelectEvent), typeof(UnityEngine.Events.UnityEvent<UnityEngine.EventSystems.PointerEventData>)); L.EndClass(); }
}

public class User_UICubeWrap
{
	/// <summary>
	/// UICube, UIDropdown and UIGrid are components, so their base is MonoBehaviour rather than
	/// System.Object.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(User.UICube), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class User_UIDropdownWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(User.UIDropdown), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class User_UIGridWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(User.UIGrid), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class uiext_ClickListenerWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(uiext.ClickListener), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class uiext_GuideClickListenerWrap
{
	/// <summary>
	/// GuideClickListener's base is ClickListener, registered just above, which gives the chain
	/// GuideClickListener, ClickListener, MonoBehaviour.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(uiext.GuideClickListener), typeof(uiext.ClickListener)); L.EndClass(); }
}
