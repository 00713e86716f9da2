// Stand-in for the Unity UI system: EventSystem (current system, selection, pointer-over state).
namespace UnityEngine.EventSystems
{
	public partial class EventSystem : UIBehaviour
	{
		// pointer of the last event sent through ExecuteEvents; its pointerEnter is what the pointer is over
		internal PointerEventData lastPointer;

		GameObject m_CurrentSelected;

		public static EventSystem current { get; set; }

		public bool sendNavigationEvents { get; set; } = true;
		public int pixelDragThreshold { get; set; } = 10;
		public GameObject firstSelectedGameObject { get; set; }
		public GameObject currentSelectedGameObject { get { return m_CurrentSelected; } }
		public bool alreadySelecting { get; private set; }

		protected override void OnEnable()
		{
			base.OnEnable();
			if (current == null) current = this;
		}

		protected override void OnDisable()
		{
			if (current == this) current = null;
			base.OnDisable();
		}

		public void SetSelectedGameObject(GameObject selected)
		{
			SetSelectedGameObject(selected, new BaseEventData(this));
		}

		/// <summary>
		/// Deselects the old object and selects the new one, sending the deselect/select events.
		/// </summary>
		public void SetSelectedGameObject(GameObject selected, BaseEventData pointer)
		{
			if (alreadySelecting || selected == m_CurrentSelected) return;
			alreadySelecting = true;
			ExecuteEvents.Execute(m_CurrentSelected, pointer, ExecuteEvents.deselectHandler);
			m_CurrentSelected = selected;
			ExecuteEvents.Execute(m_CurrentSelected, pointer, ExecuteEvents.selectHandler);
			alreadySelecting = false;
		}

		public bool IsPointerOverGameObject()
		{
			return lastPointer != null && lastPointer.pointerEnter != null;
		}

		public bool IsPointerOverGameObject(int pointerId)
		{
			return lastPointer != null && lastPointer.pointerId == pointerId && lastPointer.pointerEnter != null;
		}
	}
}
