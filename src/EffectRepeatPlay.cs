/*
 * Replays every child Animation and ParticleSystem found at Start, once immediately and then every
 * deltaTime seconds.
 */
using UnityEngine;

public class EffectRepeatPlay : MonoBehaviour
{
    ParticleSystem[] particles;
    Animation[] animations;

    /// <summary>
    /// Read once by InvokeRepeating in Start, so later changes do not alter the interval.
    /// </summary>
    public float deltaTime = 5.2f;

    void Start()
    {
        particles = gameObject.GetComponentsInChildren<ParticleSystem>();
        animations = gameObject.GetComponentsInChildren<Animation>();

        InvokeRepeating("PlayEffect", 0, deltaTime);
    }

    void PlayEffect()
    {
        for(int i = 0; i < animations.Length; ++i)
        {
            // Skips components destroyed since Start.
            if (animations[i] != null)
                animations[i].Play();
        }

        for (int i = 0; i < particles.Length; ++i)
        {
            if (particles[i] != null)
                particles[i].Play();
        }
    }

}
