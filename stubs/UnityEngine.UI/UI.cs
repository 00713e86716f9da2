// Stand-in for the Unity UI system: UIBehaviour, Graphic and the basic widgets (state only, nothing is drawn).
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.EventSystems
{
	public abstract partial class UIBehaviour : MonoBehaviour
	{
		protected virtual void Awake() { }
		protected virtual void OnEnable() { }
		protected virtual void Start() { }
		protected virtual void OnDisable() { }
		protected virtual void OnDestroy() { }
		protected virtual void OnRectTransformDimensionsChange() { }
		protected virtual void OnTransformParentChanged() { }
		protected virtual void OnCanvasHierarchyChanged() { }
		protected virtual void OnCanvasGroupChanged() { }
		protected virtual void OnDidApplyAnimationProperties() { }
		protected virtual void OnBeforeTransformParentChanged() { }
		public virtual bool IsActive() { return isActiveAndEnabled; }
		public bool IsDestroyed() { return this == null; }
	}
}

namespace UnityEngine.UI
{
	public partial class VertexHelper : IDisposable
	{
		readonly List<UIVertex> m_Verts = new List<UIVertex>();
		readonly List<int> m_Indices = new List<int>();
		public void Clear() { m_Verts.Clear(); m_Indices.Clear(); }
		public void AddVert(Vector3 position, Color32 color, Vector2 uv0)
		{
			AddVert(new UIVertex { position = position, color = color, uv0 = uv0 });
		}
		public void AddVert(UIVertex v) { m_Verts.Add(v); }
		public void AddTriangle(int idx0, int idx1, int idx2) { m_Indices.Add(idx0); m_Indices.Add(idx1); m_Indices.Add(idx2); }
		public void Dispose() { Clear(); }
	}

	public partial struct UIVertex
	{
		public Vector3 position;
		public Vector3 normal;
		public Color32 color;
		public Vector2 uv0;
	}

	[RequireComponent(typeof(RectTransform))]
	public abstract partial class Graphic : UIBehaviour
	{
		[SerializeField] protected Color m_Color = Color.white;
		[SerializeField] bool m_RaycastTarget = true;

		public virtual Color color { get { return m_Color; } set { m_Color = value; SetVerticesDirty(); } }
		public RectTransform rectTransform { get { return transform as RectTransform; } }
		public Canvas canvas { get { return GetComponentInParent<Canvas>(); } }
		/// <summary>
		/// Always -1 here, where Unity gives the canvas renderer's absolute depth.
		/// </summary>
		public int depth { get { return -1; } }

		public virtual void SetAllDirty() { SetLayoutDirty(); SetVerticesDirty(); SetMaterialDirty(); }
		/// <summary>
		/// Only the callbacks run here, while Unity also queues a layout or graphic rebuild.
		/// </summary>
		public virtual void SetLayoutDirty() { if (IsActive() && m_OnDirtyLayoutCallback != null) m_OnDirtyLayoutCallback(); }
		public virtual void SetVerticesDirty() { if (IsActive() && m_OnDirtyVertsCallback != null) m_OnDirtyVertsCallback(); }
		public virtual void SetMaterialDirty() { if (IsActive() && m_OnDirtyMaterialCallback != null) m_OnDirtyMaterialCallback(); }
		public virtual void Rebuild(CanvasUpdate update) { }
		public virtual bool Raycast(Vector2 sp, Camera eventCamera) { return isActiveAndEnabled && m_RaycastTarget; }

		// builds the mesh into vh (nothing draws it)
		protected virtual void OnPopulateMesh(VertexHelper vh)
		{
			Rect r = (object)rectTransform != null ? rectTransform.rect : new Rect();
			Color32 c = m_Color;
			vh.Clear();
			vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(0f, 0f));
			vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(0f, 1f));
			vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(1f, 1f));
			vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(1f, 0f));
			vh.AddTriangle(0, 1, 2);
			vh.AddTriangle(2, 3, 0);
		}
	}

	public enum CanvasUpdate { Prelayout = 0, Layout = 1, PostLayout = 2, PreRender = 3, LatePreRender = 4, MaxUpdateValue = 5 }

	public abstract partial class MaskableGraphic : Graphic
	{
	}

	public partial class Image : MaskableGraphic
	{
		public enum Type { Simple = 0, Sliced = 1, Tiled = 2, Filled = 3 }
		public enum FillMethod { Horizontal = 0, Vertical = 1, Radial90 = 2, Radial180 = 3, Radial360 = 4 }

		[SerializeField] Sprite m_Sprite;

		public Sprite sprite { get { return m_Sprite; } set { m_Sprite = value; SetAllDirty(); } }
		public Type type { get; set; }
	}

	public partial class RawImage : MaskableGraphic
	{
		[SerializeField] Texture m_Texture;
		public Texture texture { get { return m_Texture; } set { m_Texture = value; SetVerticesDirty(); } }
	}

	public partial class Text : MaskableGraphic
	{
		[SerializeField] protected string m_Text = "";
		public virtual string text { get { return m_Text; } set { m_Text = value ?? ""; SetVerticesDirty(); } }
		public int fontSize { get; set; } = 14;
		public TextAnchor alignment { get; set; } = TextAnchor.UpperLeft;
		public float lineSpacing { get; set; } = 1f;
		/// <summary>
		/// Unity measures with the font, but here the sizes are rough estimates. At size 14, ten
		/// characters give 84 wide, and "a\nb" gives 2 lines, so 33.6 high.
		/// </summary>
		public float preferredWidth { get { return m_Text.Length * fontSize * 0.6f; } }
		public float preferredHeight { get { return fontSize * 1.2f * (1 + m_Text.Split('\n').Length - 1); } }
	}

	public partial class Selectable : UIBehaviour
	{
		[SerializeField] bool m_Interactable = true;
		[SerializeField] Graphic m_TargetGraphic;
		public Image image { get { return m_TargetGraphic as Image; } set { m_TargetGraphic = value; } }
		public virtual bool IsInteractable() { return m_Interactable; }
		/// <summary>
		/// Empty here, while Unity makes this the EventSystem's selected object.
		/// </summary>
		public virtual void Select() { }
	}

	public partial class Button : Selectable, IPointerClickHandler
	{
		[Serializable] public class ButtonClickedEvent : UnityEvent { }

		ButtonClickedEvent m_OnClick = new ButtonClickedEvent();
		public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }

		/// <summary>
		/// Unity's reacts only to the left button, while this stub takes any button.
		/// </summary>
		public virtual void OnPointerClick(PointerEventData eventData)
		{
			if (IsActive() && IsInteractable()) m_OnClick.Invoke();
		}
	}

	public partial class Toggle : Selectable, IPointerClickHandler
	{
		[Serializable] public class ToggleEvent : UnityEvent<bool> { }

		[SerializeField] bool m_IsOn;
		public ToggleEvent onValueChanged = new ToggleEvent();
		public Graphic graphic;

		public bool isOn
		{
			get { return m_IsOn; }
			set
			{
				if (m_IsOn == value) return;
				m_IsOn = value;
				if (value && m_Group != null) m_Group.NotifyToggleOn(this);
				onValueChanged.Invoke(value);
			}
		}
		public virtual void OnPointerClick(PointerEventData eventData)
		{
			if (IsActive() && IsInteractable()) isOn = !isOn;
		}
	}

	public partial class Slider : Selectable
	{
		[Serializable] public class SliderEvent : UnityEvent<float> { }

		[SerializeField] float m_Value;
		[SerializeField] float m_MinValue;
		[SerializeField] float m_MaxValue = 1f;
		public SliderEvent onValueChanged = new SliderEvent();
		public bool wholeNumbers { get; set; }
		public float value
		{
			get { return m_Value; }
			set
			{
				float v = Mathf.Clamp(value, m_MinValue, m_MaxValue);
				if (wholeNumbers) v = Mathf.Round(v);
				if (m_Value == v) return;
				m_Value = v;
				onValueChanged.Invoke(v);
			}
		}
	}

	[RequireComponent(typeof(Canvas))]
	public partial class CanvasScaler : UIBehaviour
	{
		public enum ScaleMode { ConstantPixelSize = 0, ScaleWithScreenSize = 1, ConstantPhysicalSize = 2 }

		public ScaleMode uiScaleMode { get; set; }
		public Vector2 referenceResolution { get; set; } = new Vector2(800f, 600f);
		public float matchWidthOrHeight { get; set; }
	}

	[RequireComponent(typeof(Canvas))]
	public partial class GraphicRaycaster : BaseRaycaster
	{
	}

	public partial class LayoutElement : UIBehaviour
	{
		public float minWidth { get; set; } = -1f;
		public float minHeight { get; set; } = -1f;
		public float preferredWidth { get; set; } = -1f;
		public float preferredHeight { get; set; } = -1f;
		public int layoutPriority { get; set; } = 1;
	}
}

namespace UnityEngine.EventSystems
{
	public abstract partial class BaseRaycaster : UIBehaviour
	{
		/// <summary>
		/// Unlike Unity's GraphicRaycaster, render mode is ignored, so an overlay canvas still
		/// gives its worldCamera and there is no fallback to Camera.main.
		/// </summary>
		public virtual Camera eventCamera { get { Canvas c = GetComponent<Canvas>(); return (object)c != null ? c.worldCamera : null; } }
	}
}
