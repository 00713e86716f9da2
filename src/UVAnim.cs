/*
 * Scrolls the _Layer1Tex texture on this renderer by adding a frame-time-scaled step along
 * Direction at the given speed.
 */
using UnityEngine;

public class UVAnim : MonoBehaviour
{

    Renderer rd;
    private Vector2 dir;

    public Vector2 Direction;
    public float speed;

    void Awake()
    {
        rd = GetComponent<Renderer>();
    }

    // Update is called once per frame
    void Update()
    {
         rd.material.SetTextureOffset("_Layer1Tex", dir += new Vector2(Time.deltaTime * speed * Direction.x, Time.deltaTime * speed * Direction.y));
    }
}
