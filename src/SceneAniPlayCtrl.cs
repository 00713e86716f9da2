/*
 * Keeps a set of Animators and effect objects dormant from Awake until other code calls PlayAnis
 * or PlayEffects, which switch each group on independently. Every loop skips null arrays and null
 * entries, so partly filled Inspector lists are tolerated.
 */
using UnityEngine;

public class SceneAniPlayCtrl : MonoBehaviour {
    public Animator[] aniCtrs;
    public GameObject[] effects;
    void Awake()
    {
        if (null != aniCtrs)
        {
            for (int i = 0; i < aniCtrs.Length; i++) 
            {
                Animator ani = aniCtrs[i];
                if (null != ani)
                {
                    ani.enabled = false;
                }
            }
        }

        if (null != effects)
        {
            for (int i = 0; i < effects.Length; i++)
            {
                GameObject effectObj = effects[i];
                if (null != effectObj)
                {
                    effectObj.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// This activates effects only; the Animators stay disabled until PlayAnis is called, so
    /// callers decide the order of the two.
    /// </summary>
    public void PlayEffects()
    {
        if (null != effects)
        {
            for (int i = 0; i < effects.Length; i++)
            {
                GameObject effectObj = effects[i];
                if (null != effectObj)
                {
                    effectObj.SetActive(true);
                }
            }
        }
    }

    public void PlayAnis()
    {
        if (null != aniCtrs)
        {
            for (int i = 0; i < aniCtrs.Length; i++)
            {
                Animator ani = aniCtrs[i];
                if (null != ani)
                {
                    ani.enabled = true;
                }
            }
        }
    }
}
