/*
 * Plays clips at world positions through a pool of hidden AudioSource objects. PlayClipAtPoint
 * reuses a pooled source that is not playing or creates one, then places it, can pan it from the
 * main camera, and plays after a delay.
 */
using System.Collections.Generic;

using UnityEngine;

namespace RalriVel.USpeak.Core
{
    public class USpeakAudioManager
    {
        private static List<AudioSource> audioPool = new List<AudioSource>();

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, ulong delay, bool calcPan = false)
        {
            AudioSource ae = GetAudioSource();
            ae.transform.position = position;
            ae.clip               = clip;
            if(calcPan)
            {
                // With the camera facing +z, the cross product is (-1,0,0), so a sound at +x gives
                // a pan of +1 and one straight ahead gives 0.
                Vector3 toListener    = (position - Camera.main.transform.position).normalized;
                Vector3 rightVector   = Vector3.Cross(Camera.main.transform.forward, Vector3.up).normalized;
                ae.panStereo          = -Vector3.Dot(rightVector, toListener);
            }
            if(!ae.enabled)
                ae.enabled        = true;
            ae.Play(delay);
        }

        public static void StopAll()
        {
            foreach (AudioSource ae in audioPool)
            {
                ae.Stop();
            }
        }

        static AudioSource GetAudioSource()
        {
            AudioSource ae = FindInactiveAudioFromPool();
            if(ae == null)
            {
                GameObject go = new GameObject();
                go.hideFlags = HideFlags.HideInHierarchy;
                ae = go.AddComponent<AudioSource>();
                // Keeping the new source in the pool lets later calls reuse it once it stops
                // playing.
                audioPool.Add(ae);
            }
            return ae;
        }

        /// <summary>
        /// Searches the object pool for an inactive AudioSource
        /// </summary>
        /// <returns>Inactive AudioSource if one was found; null if all Audiosources are in use</returns>
        static AudioSource FindInactiveAudioFromPool()
        {
            // Removing destroyed entries first keeps isPlaying from being read on a destroyed
            // source.
            Cleanup();
            foreach (AudioSource ae in audioPool)
            {
                if (!ae.isPlaying)
                    return ae;
            }
            return null;
        }

        static void Cleanup()
        {
            // Walking backward means RemoveAt never shifts an entry that has not been checked yet.
            for (int i = audioPool.Count - 1; i >= 0; i--)
            {
                if (audioPool[i] == null) 
                    audioPool.RemoveAt(i);
            }
        }
    }
}
