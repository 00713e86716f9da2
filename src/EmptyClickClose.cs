using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

/// <summary>
/// Click on the empty area of a panel: a press and release on this object raises OnClose and
/// OnClosePanel and, with DisableOnClose, hides the object. Leaving the object or dropping on it
/// cancels the press.
/// </summary>
public class EmptyClickClose : UIBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler, IDropHandler
{
    public bool DisableOnClose = false;
    public bool IsPointerDown = false;
    public UnityEvent OnClose = new UnityEvent();
    public Action OnClosePanel;

    public void OnPointerDown(PointerEventData eventData)
    {
        IsPointerDown = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (!IsPointerDown)
            return;

        IsPointerDown = false;
        if (OnClose != null)
            OnClose.Invoke();
        if (OnClosePanel != null)
            OnClosePanel();
        if (DisableOnClose)
            gameObject.SetActive(false);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        IsPointerDown = false;
    }

    public void OnDrop(PointerEventData eventData)
    {
        IsPointerDown = false;
    }
}
