/*
 * Times a press in Update: pointer down starts the count, and pointer up or leaving the object
 * cancels it. Once the held time reaches MillisecondTime, the press fires once and is cleared, so
 * holding longer does not repeat it. Both setters share state, so the last call decides which
 * value is passed.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using LuaInterface;

/// <summary>
/// Long press: held down MillisecondTime ms on this object, the C# callback or the Lua function
/// gets (gameObject, state) once per press.
/// </summary>
public class UILongPress : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler
{
    public int MillisecondTime = 500;

    Callback<GameObject, object> callback;
    LuaFunction luaFunc;
    object state;

    bool isPressed = false;
    float pressTime = 0f;

    public void SetEvent(Callback<GameObject, object> cb, object state)
    {
        this.callback = cb;
        this.state = state;
    }

    public void SetLuaEvent(LuaFunction func, object state)
    {
        this.luaFunc = func;
        this.state = state;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        isPressed = true;
        pressTime = 0f;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        isPressed = false;
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        isPressed = false;
    }

    void Update()
    {
        if (!isPressed)
            return;

        pressTime += Time.deltaTime;
        // Example: 500 ms at 60 fps fires on about the 30th frame of holding.
        if (pressTime * 1000f < MillisecondTime)
            return;

        // Clearing the flag first makes each press fire only once; if both callbacks are set, both
        // run.
        isPressed = false;
        if (callback != null)
            callback(gameObject, state);
        if (luaFunc != null)
            luaFunc.Call<GameObject, object>(gameObject, state);
    }
}
