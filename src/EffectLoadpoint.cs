/*
 * Loads the object named by effecturl on Start, places it beside this object when the load
 * callback delivers it, and disposes it through its PoolGameObject when this object is destroyed.
 */
using UnityEngine;
using mitevex.view;
using mitevex.res;

public class EffectLoadpoint : MonoBehaviour
{
    public string effecturl;
    private GameObject effect;

    void Start()
    {
        GameNodeLoader.instance.LoadHead(effecturl, loadend, new object[0]);
    }

    void loadend(GameObject obj, object[] param)
    {
        // A null result leaves effect unset, so OnDestroy then does nothing.
        if (obj == null)
        {
            return;
        }
        effect = obj;
        effect.transform.parent = transform.parent;
    }

    void OnDestroy()
    {
        if (effect && effect.GetComponent<PoolGameObject>() != null)
        {
            effect.GetComponent<PoolGameObject>().Dispose();
        }
    }

    void Update()
    {
    }
}
