using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace User
{
    /// <summary>
    /// Pointer on a text with links: hasLink is set by whoever lays out the text; a click while it
    /// is set raises selectEvent with the click.
    /// </summary>
    public class CharSelector : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerClickHandler
    {
        [Serializable]
        public class SelectEvent : UnityEvent<PointerEventData>
        {
        }

        public SelectEvent selectEvent = new SelectEvent();
        public bool hasLink = false;

        public void OnPointerEnter(PointerEventData eventData)
        {
        }

        public void OnPointerExit(PointerEventData eventData)
        {
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (hasLink && selectEvent != null)
                selectEvent.Invoke(eventData);
        }
    }
}
