// Stand-in for the Unity UI system: the auto-layout (layout elements, groups, fitter, rebuilder, LayoutUtility).
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public interface ILayoutElement
	{
		float minWidth { get; }
		float preferredWidth { get; }
		float minHeight { get; }
		float preferredHeight { get; }
		int layoutPriority { get; }
	}

	public interface ILayoutController
	{
		void SetLayoutHorizontal();
		void SetLayoutVertical();
	}

	public interface ILayoutGroup : ILayoutController { }
	public interface ILayoutSelfController : ILayoutController { }

	public partial class LayoutElement : ILayoutElement
	{
	}

	public partial class Text : ILayoutElement
	{
		public virtual float minWidth { get { return 0f; } }
		public virtual float minHeight { get { return 0f; } }
		public virtual int layoutPriority { get { return 0; } }
	}

	public static class LayoutUtility
	{
		public static float GetMinSize(RectTransform rect, int axis) { return axis == 0 ? GetMinWidth(rect) : GetMinHeight(rect); }
		public static float GetPreferredSize(RectTransform rect, int axis) { return axis == 0 ? GetPreferredWidth(rect) : GetPreferredHeight(rect); }
		public static float GetMinWidth(RectTransform rect) { return GetLayoutProperty(rect, e => e.minWidth, 0f); }
		public static float GetPreferredWidth(RectTransform rect) { return Mathf.Max(GetMinWidth(rect), GetLayoutProperty(rect, e => e.preferredWidth, 0f)); }
		public static float GetMinHeight(RectTransform rect) { return GetLayoutProperty(rect, e => e.minHeight, 0f); }
		public static float GetPreferredHeight(RectTransform rect) { return Mathf.Max(GetMinHeight(rect), GetLayoutProperty(rect, e => e.preferredHeight, 0f)); }

		public static float GetLayoutProperty(RectTransform rect, Func<ILayoutElement, float> property, float defaultValue)
		{
			ILayoutElement source;
			return GetLayoutProperty(rect, property, defaultValue, out source);
		}

		/// <summary>
		/// The value of the enabled layout element with the highest priority that sets one (>= 0).
		/// </summary>
		public static float GetLayoutProperty(RectTransform rect, Func<ILayoutElement, float> property, float defaultValue, out ILayoutElement source)
		{
			source = null;
			if (rect == null) return 0f;
			float min = defaultValue;
			int maxPriority = int.MinValue;
			foreach (Component c in rect.GetComponents<Component>())
			{
				ILayoutElement e = c as ILayoutElement;
				Behaviour b = c as Behaviour;
				if (e == null || ((object)b != null && !b.isActiveAndEnabled)) continue;
				float prop = property(e);
				if (prop < 0f || e.layoutPriority < maxPriority) continue;
				if (e.layoutPriority > maxPriority || prop > min) { min = prop; source = e; }
				maxPriority = e.layoutPriority;
			}
			return min;
		}
	}

	public abstract partial class LayoutGroup : UIBehaviour, ILayoutElement, ILayoutGroup
	{

		protected Vector2 m_TotalMin, m_TotalPreferred, m_TotalFlexible;
		protected List<RectTransform> m_RectChildren = new List<RectTransform>();

		protected RectTransform rectTransform { get { return transform as RectTransform; } }
		protected List<RectTransform> rectChildren { get { return m_RectChildren; } }
		public abstract void SetLayoutHorizontal();
		public abstract void SetLayoutVertical();

		public virtual float minWidth { get { return m_TotalMin.x; } }
		public virtual float preferredWidth { get { return m_TotalPreferred.x; } }
		public virtual float minHeight { get { return m_TotalMin.y; } }
		public virtual float preferredHeight { get { return m_TotalPreferred.y; } }
		public virtual int layoutPriority { get { return 0; } }

		/// <summary>
		/// Anchors the child to the top left corner and puts it pos from that corner along axis.
		/// </summary>
		protected void SetChildAlongAxis(RectTransform rect, int axis, float pos, float size)
		{
			// Unlike Unity's LayoutGroup, this records no driven properties for the child.
			// Vertically the child hangs below the top anchor: with pivot y 0.5, pos 30 and size
			// 20 it gets y = -30 - 20 * 0.5 = -40.
			if (rect == null) return;
			rect.anchorMin = Vector2.up;
			rect.anchorMax = Vector2.up;
			Vector2 sd = rect.sizeDelta;
			sd[axis] = size;
			rect.sizeDelta = sd;
			Vector2 ap = rect.anchoredPosition;
			ap[axis] = axis == 0 ? pos + size * rect.pivot[axis] : -pos - size * (1f - rect.pivot[axis]);
			rect.anchoredPosition = ap;
		}
	}

	/// <summary>
	/// Children one after another from the top left, spacing apart. Without childControl the
	/// children keep their own size along that axis, else they take their preferred size.
	/// </summary>
	public abstract partial class HorizontalOrVerticalLayoutGroup : LayoutGroup
	{
		public float spacing { get; set; }
		public bool childControlWidth { get; set; }
		public bool childControlHeight { get; set; }

		float ChildSize(RectTransform child, int axis)
		{
			bool control = axis == 0 ? childControlWidth : childControlHeight;
			return control ? LayoutUtility.GetPreferredSize(child, axis) : child.rect.size[axis];
		}

		/// <summary>
		/// Unlike Unity, there is no padding, child alignment, force-expand or flexible share. On
		/// the cross axis each child sits at 0. A controlled child gets just its preferred size.
		/// For example, spacing 5 with heights 20 and 30 puts the children at 0 and 25.
		/// </summary>
		protected void SetChildrenAlongAxis(int axis, bool isVertical)
		{
			bool alongOtherAxis = isVertical ^ (axis == 1);
			float pos = 0f;
			foreach (RectTransform child in rectChildren)
			{
				float size = ChildSize(child, axis);
				SetChildAlongAxis(child, axis, alongOtherAxis ? 0f : pos, size);
				pos += size + spacing;
			}
		}
	}

	public partial class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup
	{
		public override void SetLayoutHorizontal() { SetChildrenAlongAxis(0, true); }
		public override void SetLayoutVertical() { SetChildrenAlongAxis(1, true); }
	}

	/// <summary>
	/// Cells of cellSize from the top left, row by row; the column count comes from the constraint
	/// or from the width.
	/// </summary>
	public partial class GridLayoutGroup : LayoutGroup
	{
		public enum Axis { Horizontal = 0, Vertical = 1 }
		public enum Constraint { Flexible = 0, FixedColumnCount = 1, FixedRowCount = 2 }
		public Vector2 cellSize { get; set; } = new Vector2(100f, 100f);
		public Vector2 spacing { get; set; }
		public Constraint constraint { get; set; }
		public int constraintCount { get; set; } = 2;

		int Columns()
		{
			int n = Mathf.Max(1, rectChildren.Count);
			if (constraint == Constraint.FixedColumnCount) return Mathf.Max(1, constraintCount);
			if (constraint == Constraint.FixedRowCount) return Mathf.CeilToInt(n / (float)Mathf.Max(1, constraintCount));
			float width = rectTransform.rect.width;
			return Mathf.Max(1, Mathf.FloorToInt((width + spacing.x + 0.001f) / (cellSize.x + spacing.x)));
		}

		/// <summary>
		/// Unlike Unity's grid, padding, start corner, start axis and child alignment are ignored,
		/// so cells always fill rows from the top left.
		/// </summary>
		public override void SetLayoutHorizontal()
		{
			int cols = Columns();
			for (int i = 0; i < rectChildren.Count; i++)
				SetChildAlongAxis(rectChildren[i], 0, (i % cols) * (cellSize.x + spacing.x), cellSize.x);
		}

		public override void SetLayoutVertical()
		{
			int cols = Columns();
			for (int i = 0; i < rectChildren.Count; i++)
				SetChildAlongAxis(rectChildren[i], 1, (i / cols) * (cellSize.y + spacing.y), cellSize.y);
		}
	}

	/// <summary>
	/// Sizes its own rect to its min or preferred size.
	/// </summary>
	public partial class ContentSizeFitter : UIBehaviour, ILayoutSelfController
	{
		public enum FitMode { Unconstrained = 0, MinSize = 1, PreferredSize = 2 }

		public FitMode horizontalFit { get; set; }
		public FitMode verticalFit { get; set; }

		void Fit(int axis)
		{
			RectTransform rect = transform as RectTransform;
			FitMode mode = axis == 0 ? horizontalFit : verticalFit;
			if (rect == null || mode == FitMode.Unconstrained) return;
			float size = mode == FitMode.MinSize ? LayoutUtility.GetMinSize(rect, axis) : LayoutUtility.GetPreferredSize(rect, axis);
			rect.SetSizeWithCurrentAnchors((RectTransform.Axis)axis, size);
		}

		public virtual void SetLayoutHorizontal() { Fit(0); }
		public virtual void SetLayoutVertical() { Fit(1); }
	}

	/// <summary>
	/// Lays out a hierarchy at once: layout inputs bottom-up, then the controllers top-down, first
	/// horizontally and then vertically.
	/// </summary>
	public class LayoutRebuilder
	{
	}
}
