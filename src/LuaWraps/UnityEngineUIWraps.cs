// Lua registration of the UnityEngine.UI, EventSystems and Events types that LuaBinder names: each class is registered in its module; members come only where a script needs them.
using LuaInterface;

public class UnityEngine_EventSystems_AbstractEventDataWrap
{
	/// <summary>
	/// AbstractEventData is the root of the event-data chain here: BaseEventData names it as its
	/// base, and PointerEventData names BaseEventData.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.EventSystems.AbstractEventData), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_EventSystems_BaseEventDataWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.EventSystems.BaseEventData), typeof(UnityEngine.EventSystems.AbstractEventData)); L.EndClass(); }
}

public class UnityEngine_EventSystems_BaseRaycasterWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.EventSystems.BaseRaycaster), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_EventSystems_EventSystemWrap
{
	/// <summary>
	/// EventSystem and BaseRaycaster are components, so they name UIBehaviour rather than an
	/// event-data type as their base.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.EventSystems.EventSystem), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_EventSystems_PointerEventDataWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.EventSystems.PointerEventData), typeof(UnityEngine.EventSystems.BaseEventData)); L.EndClass(); }
}

public class UnityEngine_EventSystems_UIBehaviourWrap
{
	/// <summary>
	/// Every component type registered in this file reaches MonoBehaviour through UIBehaviour,
	/// either directly or via Selectable, Graphic, LayoutGroup, BaseRaycaster or BaseMeshEffect.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.EventSystems.UIBehaviour), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class UnityEngine_Events_UnityEventBaseWrap
{
	/// <summary>
	/// UnityEventBase is the base given to the plain UnityEvent and to each closed
	/// UnityEvent&lt;T&gt; below.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Events.UnityEventBase), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_Events_UnityEventWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Events.UnityEvent), typeof(UnityEngine.Events.UnityEventBase)); L.EndClass(); }
}

public class UnityEngine_Events_UnityEvent_UnityEngine_Vector2Wrap
{
	/// <summary>
	/// A closed generic gets an explicit Lua name as a third argument, since the five
	/// UnityEvent&lt;T&gt; types share one generic definition. The name follows the type argument,
	/// so Vector2 gives UnityEvent_UnityEngine_Vector2. The base is given as UnityEventBase
	/// directly.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Events.UnityEvent<UnityEngine.Vector2>), typeof(UnityEngine.Events.UnityEventBase), "UnityEvent_UnityEngine_Vector2"); L.EndClass(); }
}

public class UnityEngine_Events_UnityEvent_boolWrap
{
	/// <summary>
	/// The bool, float, int and string variants follow the same naming pattern, each with its own
	/// suffix.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Events.UnityEvent<bool>), typeof(UnityEngine.Events.UnityEventBase), "UnityEvent_bool"); L.EndClass(); }
}

public class UnityEngine_Events_UnityEvent_floatWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Events.UnityEvent<float>), typeof(UnityEngine.Events.UnityEventBase), "UnityEvent_float"); L.EndClass(); }
}

public class UnityEngine_Events_UnityEvent_intWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Events.UnityEvent<int>), typeof(UnityEngine.Events.UnityEventBase), "UnityEvent_int"); L.EndClass(); }
}

public class UnityEngine_Events_UnityEvent_stringWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Events.UnityEvent<string>), typeof(UnityEngine.Events.UnityEventBase), "UnityEvent_string"); L.EndClass(); }
}

public class UnityEngine_UI_BaseMeshEffectWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.BaseMeshEffect), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_UI_ButtonWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Button), typeof(UnityEngine.UI.Selectable)); L.EndClass(); }
}

public class UnityEngine_UI_Button_ButtonClickedEventWrap
{
	/// <summary>
	/// ButtonClickedEvent names the plain UnityEvent as its base, not UnityEventBase.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Button.ButtonClickedEvent), typeof(UnityEngine.Events.UnityEvent)); L.EndClass(); }
}

public class UnityEngine_UI_CanvasScalerWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.CanvasScaler), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_UI_ContentSizeFitterWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.ContentSizeFitter), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_UI_Extensions_TFTRadarChartWrap
{
	/// <summary>
	/// TFTRadarChart is a graphic, so it sits under MaskableGraphic alongside Image, RawImage and
	/// Text.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Extensions.TFTRadarChart), typeof(UnityEngine.UI.MaskableGraphic)); L.EndClass(); }
}

public class UnityEngine_UI_GraphicRaycasterWrap
{
	/// <summary>
	/// GraphicRaycaster is chained to BaseRaycaster, which is registered above with UIBehaviour as
	/// its base.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.GraphicRaycaster), typeof(UnityEngine.EventSystems.BaseRaycaster)); L.EndClass(); }
}

public class UnityEngine_UI_GraphicWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Graphic), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_UI_GridLayoutGroupWrap
{
	/// <summary>
	/// GridLayoutGroup and HorizontalOrVerticalLayoutGroup both name LayoutGroup as their base.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.GridLayoutGroup), typeof(UnityEngine.UI.LayoutGroup)); L.EndClass(); }
}

public class UnityEngine_UI_HorizontalOrVerticalLayoutGroupWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.HorizontalOrVerticalLayoutGroup), typeof(UnityEngine.UI.LayoutGroup)); L.EndClass(); }
}

public class UnityEngine_UI_ImageWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Image), typeof(UnityEngine.UI.MaskableGraphic)); L.EndClass(); }
}

public class UnityEngine_UI_Image_FillMethodWrap
{
	/// <summary>
	/// FillMethod is a nested enum, so it uses BeginEnum and EndEnum without a base type.
	/// </summary>
	public static void Register(LuaState L) { L.BeginEnum(typeof(UnityEngine.UI.Image.FillMethod)); L.EndEnum(); }
}

public class UnityEngine_UI_InputFieldWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.InputField), typeof(UnityEngine.UI.Selectable)); L.EndClass(); }
}

public class UnityEngine_UI_InputField_OnChangeEventWrap
{
	/// <summary>
	/// OnChangeEvent is based on UnityEvent&lt;string&gt;, registered above under the name
	/// UnityEvent_string.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.InputField.OnChangeEvent), typeof(UnityEngine.Events.UnityEvent<string>)); L.EndClass(); }
}

public class UnityEngine_UI_LayoutElementWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.LayoutElement), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_UI_LayoutGroupWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.LayoutGroup), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_UI_LayoutRebuilderWrap
{
	/// <summary>
	/// LayoutRebuilder and LayoutUtility are not components, so their base is System.Object.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.LayoutRebuilder), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_UI_LayoutUtilityWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.LayoutUtility), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_UI_MaskableGraphicWrap
{
	/// <summary>
	/// MaskableGraphic completes the chain from Image, RawImage or Text through Graphic to
	/// UIBehaviour.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.MaskableGraphic), typeof(UnityEngine.UI.Graphic)); L.EndClass(); }
}

public class UnityEngine_UI_OutlineWrap
{
	/// <summary>
	/// Outline sits on Shadow, which sits on BaseMeshEffect, so both effects share that chain to
	/// UIBehaviour.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Outline), typeof(UnityEngine.UI.Shadow)); L.EndClass(); }
}

public class UnityEngine_UI_RawImageWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.RawImage), typeof(UnityEngine.UI.MaskableGraphic)); L.EndClass(); }
}

public class UnityEngine_UI_ScrollRectWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.ScrollRect), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_UI_ScrollRect_ScrollRectEventWrap
{
	/// <summary>
	/// ScrollRectEvent is based on UnityEvent&lt;Vector2&gt;, the generic registered as
	/// UnityEvent_UnityEngine_Vector2.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.ScrollRect.ScrollRectEvent), typeof(UnityEngine.Events.UnityEvent<UnityEngine.Vector2>)); L.EndClass(); }
}

public class UnityEngine_UI_ScrollbarWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Scrollbar), typeof(UnityEngine.UI.Selectable)); L.EndClass(); }
}

public class UnityEngine_UI_SelectableWrap
{
	/// <summary>
	/// Selectable is the base named by Button, InputField, Scrollbar, Slider and Toggle.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Selectable), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_UI_ShadowWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Shadow), typeof(UnityEngine.UI.BaseMeshEffect)); L.EndClass(); }
}

public class UnityEngine_UI_SliderWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Slider), typeof(UnityEngine.UI.Selectable)); L.EndClass(); }
}

public class UnityEngine_UI_Slider_SliderEventWrap
{
	/// <summary>
	/// SliderEvent is based on UnityEvent&lt;float&gt;, registered as UnityEvent_float.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Slider.SliderEvent), typeof(UnityEngine.Events.UnityEvent<float>)); L.EndClass(); }
}

public class UnityEngine_UI_TextWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Text), typeof(UnityEngine.UI.MaskableGraphic)); L.EndClass(); }
}

public class UnityEngine_UI_ToggleGroupWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.ToggleGroup), typeof(UnityEngine.EventSystems.UIBehaviour)); L.EndClass(); }
}

public class UnityEngine_UI_ToggleWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Toggle), typeof(UnityEngine.UI.Selectable)); L.EndClass(); }
}

public class UnityEngine_UI_Toggle_ToggleEventWrap
{
	/// <summary>
	/// ToggleEvent is based on UnityEvent&lt;bool&gt;. Of the closed UnityEvent&lt;T&gt; types,
	/// only the int one has no subclass registered in this file.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.Toggle.ToggleEvent), typeof(UnityEngine.Events.UnityEvent<bool>)); L.EndClass(); }
}

public class UnityEngine_UI_VerticalLayoutGroupWrap
{
	/// <summary>
	/// VerticalLayoutGroup is the only entry here two levels below LayoutGroup, reaching it through
	/// HorizontalOrVerticalLayoutGroup.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UI.VerticalLayoutGroup), typeof(UnityEngine.UI.HorizontalOrVerticalLayoutGroup)); L.EndClass(); }
}
