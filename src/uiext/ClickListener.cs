using UnityEngine;
using UnityEngine.EventSystems;

namespace uiext
{
    /// <summary>
    /// Click on an object without a Button: onClick gets the clicked object.
    /// </summary>
    public class ClickListener : MonoBehaviour, IPointerClickHandler
    {
        public delegate void VoidDelegate(GameObject go);

        public VoidDelegate onClick;

        public void OnPointerClick(PointerEventData eventData)
        {
            if (onClick != null)
                onClick(gameObject);
        }
    }
}
