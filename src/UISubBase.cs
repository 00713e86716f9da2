/*
 * Wraps a dialog GameObject with a pop-in and pop-out scale animation. Show activates the dialog,
 * sets its scale to zero and plays a TweenScale forward from zero to one; the tween is created and
 * configured the first time it is needed. Hide plays the same tween backward. When the tween
 * finishes in either direction, OnFinished runs and calls the overridable Finished hook. Destroy
 * calls Remove and then destroys the dialog.
 */
using UnityEngine;
using mitevex.ui;

public class UISubBase
{
    protected GameObject dialog;
    protected Transform dialog_tf;
    protected TweenScale tween;
    public UISubBase(GameObject go)
    {
        dialog = go;
        dialog_tf = dialog.transform;
    }

    public virtual void Show()
    {
        if (dialog != null)
        {
            dialog.SetActive(true);
            if (dialog_tf == null)
            {
                dialog_tf = dialog.transform;
            }
            // The scale is reset to zero before each Show, so the dialog grows from nothing even
            // if it was already visible.
            dialog_tf.localScale = Vector3.zero;


			tween = dialog.GetComponent<TweenScale> ();
			if (tween == null) {
				tween = dialog.AddComponent<TweenScale> ();
				tween.style = UITweener.Style.Once;
				tween.method = UITweener.Method.EaseOut;
				tween.to = Vector3.one;
				tween.from = Vector3.zero;
				tween.duration = 0.3f;
				// The finish handler is added only when the tween is created, so reusing an
				// existing TweenScale does not register OnFinished a second time.
				EventDelegate.Add (tween.onFinished, OnFinished);
			}
			tween.Play (true);
        }
    }

    void OnFinished()
    {
        if (dialog_tf.localScale.x == 0) // 明明启动动画，需要隐藏UI时被翻转，强制显示UI
        {
            dialog.SetActive(true);
        }
        Finished();
    }

    public virtual void Hide()
    {
        if (tween != null)
        {
            tween.Play(false);
        }
    }

    public virtual void Destroy()
    {
        Remove();

        if (dialog_tf != null)
        {
            dialog_tf = null;
        }
        if( dialog != null )
        {
            GameObject.Destroy(dialog);
            dialog = null;
        }
    }

    protected virtual void Remove() { }


    protected virtual void Finished() { }
}
