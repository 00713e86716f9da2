/*
 * Delays this object's Animator: Awake disables it, and after delayTime seconds EnableAni turns it
 * back on.
 */
using UnityEngine;

public class AnimatorDelayPlayCtr : MonoBehaviour {

    private Animator ani;
    public float delayTime = 0.0f;
	// Use this for initialization
	void Awake () {
        ani = transform.GetComponent<Animator>();
        if (null != ani)
        {
            ani.enabled = false;
            Invoke("EnableAni", delayTime);
        }
	}

    void EnableAni()
    {
        if (null != ani)
        {
            ani.enabled = true;
        }
    }
}
