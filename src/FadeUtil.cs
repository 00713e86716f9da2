/*
 * Animates the material's _fade value from 0 to 1 over dissTime seconds, starting delayTime
 * seconds after Start.
 */
using UnityEngine;

public class FadeUtil : MonoBehaviour
{
    private Renderer render;

    public float delayTime = 0f;
    public float dissTime = 1f;
    private float beginTime = 1f;

    // Use this for initialization
    void Start()
    {
        render = GetComponent<Renderer>();
        // Starting at dissTime keeps Update idle until BeginDiss resets it to 0.
        beginTime = dissTime;
        Invoke("BeginDiss", delayTime);
    }

    void BeginDiss()
    {
        if (render != null)
        {
            render.material.SetFloat("_fade", 0);
        }
        beginTime = 0f;
    }

    // Update is called once per frame
    void Update()
    {
        if (beginTime >= dissTime)
            return;

        beginTime += Time.deltaTime;
        if (render != null)
        {
            // E.g. dissTime 2 with 1 second elapsed gives 0.5.
            render.material.SetFloat("_fade", beginTime / dissTime);
        }
    }
}
