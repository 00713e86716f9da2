/*
 * Forwards one object's UGUI event-system callbacks to public delegate fields, and skips any field
 * left null. Get returns the object's existing EventListener or adds one, so repeated calls from
 * different code share one set of fields. Pointer down and pointer up set and clear isPressed.
 * Update uses that flag to add held time into pressTime and to drive onRepeat. Pointer up closes
 * an active repeat before onUp runs, so onRepeat(false) always comes before onUp for the same
 * release.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

/// <summary>
/// Routes the UGUI pointer, drag, drop, scroll and select events of one object to settable
/// delegates. Held down longer than durationThreshold, onRepeat(true) runs every frame until the
/// release, which sends onRepeat(false).
/// </summary>
public class EventListener : UIBehaviour, IPointerClickHandler, IPointerEnterHandler, IPointerExitHandler,
    IPointerDownHandler, IPointerUpHandler, IBeginDragHandler, IDragHandler, IEndDragHandler, IDropHandler,
    IScrollHandler, ISelectHandler, IDeselectHandler
{
    /// <summary>
    /// Click, enter and exit pass the listener's own gameObject instead of the event data, so those
    /// handlers can't read the pointer position.
    /// </summary>
    public delegate void VoidDelegate(GameObject go);
    public delegate void EventDelegate(PointerEventData eventData);
    public delegate void BaseEventDelegate(BaseEventData eventData);

    public VoidDelegate onClick;
    public VoidDelegate onEnter;
    public VoidDelegate onExit;
    public EventDelegate onDown;
    public EventDelegate onUp;
    public EventDelegate onDrag;
    public EventDelegate onBeginDrag;
    public EventDelegate onEndDrag;
    public EventDelegate onDrop;
    public EventDelegate onScroll;
    public BaseEventDelegate onSelect;
    public BaseEventDelegate onDeselect;
    /// <summary>
    /// Gets true once per frame during a long hold. Gets false once at release, and only if at
    /// least one true was sent.
    /// </summary>
    public UnityAction<bool> onRepeat;
    /// <summary>
    /// Held seconds, compared with &gt;=. With the default 0.5 at 60 frames a second, pressTime
    /// reaches 0.5 at about the 30th Update after the press.
    /// </summary>
    public float durationThreshold = 0.5f;

    bool isPressed = false;
    bool isRepeat = false;
    float pressTime = 0f;

    public static EventListener Get(GameObject go)
    {
        EventListener listener = go.GetComponent<EventListener>();
        // Unity's overloaded == also treats a destroyed component as null, so in that case a fresh
        // EventListener is added.
        if (listener == null)
            listener = go.AddComponent<EventListener>();
        return listener;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (onClick != null) onClick(gameObject);
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        if (onEnter != null) onEnter(gameObject);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if (onExit != null) onExit(gameObject);
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        isPressed = true;
        // Restarting at zero gives each press its own hold time; time from an earlier hold is
        // never carried over.
        pressTime = 0f;
        if (onDown != null) onDown(eventData);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        isPressed = false;
        // Only a hold that reached the threshold gets onRepeat(false), so a short tap sends no
        // repeat event at all.
        if (isRepeat)
        {
            isRepeat = false;
            if (onRepeat != null) onRepeat(false);
        }
        if (onUp != null) onUp(eventData);
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        if (onBeginDrag != null) onBeginDrag(eventData);
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (onDrag != null) onDrag(eventData);
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (onEndDrag != null) onEndDrag(eventData);
    }

    public void OnDrop(PointerEventData eventData)
    {
        if (onDrop != null) onDrop(eventData);
    }

    public void OnScroll(PointerEventData eventData)
    {
        if (onScroll != null) onScroll(eventData);
    }

    public void OnSelect(BaseEventData eventData)
    {
        if (onSelect != null) onSelect(eventData);
    }

    public void OnDeselect(BaseEventData eventData)
    {
        if (onDeselect != null) onDeselect(eventData);
    }

    void Update()
    {
        if (!isPressed)
            return;

        // Counts only frames where Update runs while isPressed is set. A durationThreshold of 0 or
        // less fires on the first such frame.
        pressTime += Time.deltaTime;
        // pressTime keeps growing past the threshold, so this test stays true and onRepeat(true)
        // repeats every frame until OnPointerUp clears isPressed.
        if (pressTime >= durationThreshold)
        {
            isRepeat = true;
            if (onRepeat != null) onRepeat(true);
        }
    }
}
