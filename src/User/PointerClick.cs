/*
 * A UI component that passes pointer clicks to the listeners assigned in the inspector, then
 * broadcasts a global click event carrying its GameObject.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace User
{
    public class PointerClick : UIBehaviour, IPointerClickHandler
    {
        [System.Serializable]
        public class ClickedEvent : UnityEvent<PointerEventData>
        {
        }

        // Event delegates triggered on click.
        [SerializeField]
        public ClickedEvent OnClick = new ClickedEvent();

        public void OnPointerClick(PointerEventData eventData)
        {
            if (OnClick != null)
            {
                OnClick.Invoke(eventData);
                // This runs after the listeners, and only when OnClick is set.
                EventDispatcher.DispatchEvent("CLICK_UGUI_JUST", this.gameObject);
            }
        }
    }
}
