// Stand-in for the NGUI tweening library: UITweener.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Style
    {
        Once
    }

    public enum Method
    {
        Linear,
        EaseOut
    }

    public Style style = Style.Once;
    public Method method = Method.Linear;
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    float factor = 0f;
    float direction = 1f;

    /// <summary>
    /// Runs the tween towards its end (forward) or back to its start from where it stands.
    /// </summary>
    public void Play(bool forward)
    {
        direction = forward ? 1f : -1f;
        enabled = true;
    }

    void Update()
    {
        float delta = duration > 0f ? Time.deltaTime / duration : 1f;
        factor = Mathf.Clamp01(factor + delta * direction);
        float val = factor;
        if (method == Method.EaseOut)
            val = Mathf.Sin(0.5f * Mathf.PI * val);
        OnUpdate(val);

        if ((direction > 0f && factor >= 1f) || (direction < 0f && factor <= 0f))
        {
            enabled = false;
            EventDelegate.Execute(onFinished);
        }
    }

    protected abstract void OnUpdate(float factor);
}
