// Stand-in for the Unity UI system: EventSystem (current system, pointer-over state).
namespace UnityEngine.EventSystems
{
	public partial class EventSystem : UIBehaviour
	{
		// pointer of the last event sent through ExecuteEvents; its pointerEnter is what the pointer is over
		internal PointerEventData lastPointer;

		public static EventSystem current { get; set; }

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
