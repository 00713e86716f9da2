// Stand-in for the Unity UI system: ScrollRect and Scrollbar (positions only, no dragging physics).
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	/// <summary>
	/// Scrolls content inside viewport: a normalized position of 0 is the bottom/left end, 1 the
	/// top/right end. Drags move the content by the pointer delta.
	/// </summary>
	public partial class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IScrollHandler
	{
		public enum MovementType { Unrestricted = 0, Elastic = 1, Clamped = 2 }
		[Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }

		public RectTransform content;
		public bool horizontal = true;
		public bool vertical = true;
		public MovementType movementType = MovementType.Elastic;
		public float scrollSensitivity = 1f;
		public RectTransform viewport;
		public ScrollRectEvent onValueChanged = new ScrollRectEvent();

		RectTransform viewRect { get { return viewport != null ? viewport : transform as RectTransform; } }

		// how far content can move along axis (content larger than the view)
		float Room(int axis)
		{
			if (content == null || viewRect == null) return 0f;
			return Mathf.Max(0f, content.rect.size[axis] - viewRect.rect.size[axis]);
		}

		/// <summary>
		/// Content at anchoredPosition 0 shows its top (vertical) / left (horizontal) end.
		/// </summary>
		float GetNormalized(int axis)
		{
			float room = Room(axis);
			if (content == null || room <= 0f) return axis == 1 ? 1f : 0f;
			float p = content.anchoredPosition[axis];
			return axis == 0 ? Mathf.Clamp01(-p / room) : Mathf.Clamp01(1f - p / room);
		}

		void SetNormalized(float value, int axis)
		{
			if (content == null) return;
			float room = Room(axis);
			Vector2 ap = content.anchoredPosition;
			ap[axis] = axis == 0 ? -value * room : (1f - value) * room;
			SetContentAnchoredPosition(ap);
		}

		public Vector2 normalizedPosition
		{
			get { return new Vector2(GetNormalized(0), GetNormalized(1)); }
			set { SetNormalized(value.x, 0); SetNormalized(value.y, 1); }
		}
		public float verticalNormalizedPosition { get { return GetNormalized(1); } set { SetNormalized(value, 1); } }

		/// <summary>
		/// Unity raises onValueChanged later, in LateUpdate, while this stub raises it at once.
		/// </summary>
		protected virtual void SetContentAnchoredPosition(Vector2 position)
		{
			if (!horizontal) position.x = content.anchoredPosition.x;
			if (!vertical) position.y = content.anchoredPosition.y;
			if (position == content.anchoredPosition) return;
			content.anchoredPosition = position;
			onValueChanged.Invoke(normalizedPosition);
		}

		public virtual void OnBeginDrag(PointerEventData eventData) { }
		public virtual void OnEndDrag(PointerEventData eventData) { }

		/// <summary>
		/// Unlike Unity's, this adds the raw pointer delta without converting it into the view's
		/// local space. Elastic moves like Unrestricted, with no rubber band or inertia.
		/// </summary>
		public virtual void OnDrag(PointerEventData eventData)
		{
			if (content == null || !IsActive()) return;
			Vector2 pos = content.anchoredPosition + eventData.delta;
			if (movementType == MovementType.Clamped)
			{
				pos.x = Mathf.Clamp(pos.x, -Room(0), 0f);
				pos.y = Mathf.Clamp(pos.y, 0f, Room(1));
			}
			SetContentAnchoredPosition(pos);
		}

		/// <summary>
		/// Unity's also folds sideways wheel motion into a vertical-only view and clamps in Clamped
		/// mode, which this stub does not.
		/// </summary>
		public virtual void OnScroll(PointerEventData data)
		{
			if (content == null || !IsActive()) return;
			Vector2 delta = data.scrollDelta;
			delta.y *= -1f;
			SetContentAnchoredPosition(content.anchoredPosition + delta * scrollSensitivity);
		}
	}

	public partial class Scrollbar : Selectable
	{
		public enum Direction { LeftToRight = 0, RightToLeft = 1, BottomToTop = 2, TopToBottom = 3 }
		[Serializable] public class ScrollEvent : UnityEvent<float> { }

		[SerializeField] float m_Value;
		[SerializeField] float m_Size = 0.2f;
		public Direction direction;
		public ScrollEvent onValueChanged = new ScrollEvent();

		public float size { get { return m_Size; } set { m_Size = Mathf.Clamp01(value); } }
		public float value
		{
			get { return m_Value; }
			set
			{
				float v = Mathf.Clamp01(value);
				if (m_Value == v) return;
				m_Value = v;
				onValueChanged.Invoke(v);
			}
		}
	}
}
