/*
 * Adjusts Unity's quality level from the frame rate measured over 10-second windows, turns the
 * root-level ShadowLight object on or off to match, and broadcasts QUALITY_CHANGE with the new
 * level. Measuring runs only between the "scene.all.ready" event and the next "map.enter.begin",
 * so loading frames are not counted. The branches keep the level between 1 and 6.
 */
using UnityEngine;

namespace mitevex.view
{
    public class FPSMonitor : MonoBehaviour
    {
        private float updateInterval = 10f;
        /// <summary>
        /// Level applied in Start, before any measuring.
        /// </summary>
        private int curQuality = 4;
        public const string QUALITY_CHANGE = "quality.change";
        public FPSMonitor()
        {
        }
        int frames = 0;
        int dropFrames = 0;
        private float timeleft = 0f;
        /// <summary>
        /// A frame counts as dropped when its rate is below this.
        /// </summary>
        private const float MIN_FPS = 28;
        /// <summary>
        /// Each window's share of dropped frames decides the change: above 0.9 the level drops
        /// straight to 1, above 0.5 it drops one step, below 0.1 it rises one step, and anything in
        /// between leaves it unchanged.
        /// </summary>
        private const float DOWN_RATIO = 0.5f;
        private const float UP_RATIO = 0.1f;
        private const float BAD_RATIO = 0.9f;
        private bool running = false;
        void Start()
        {
            this.timeleft = updateInterval;
            // The leading slash restricts the search to root objects; DontDestroyOnLoad keeps the
            // reference valid across scene loads.
            this.shadowLight = GameObject.Find("/ShadowLight");
            if (shadowLight != null)
            {
                GameObject.DontDestroyOnLoad(this.shadowLight);
            }
            QualitySettings.SetQualityLevel(this.curQuality);
            if (this.shadowLight != null && this.curQuality < 3)
            {
                this.shadowLight.SetActive(false);
            }
            EventDispatcher.AddEventListener("scene.all.ready", onAllReady);
            EventDispatcher.AddEventListener("map.enter.begin", onBeginEnter);
        }
        void onBeginEnter(params object[] arg)
        {
            this.running = false;
        }
        void onAllReady(params object[] arg)
        {
            // Starts a fresh window once the scene is ready.
            this.timeleft = updateInterval;
            this.frames = 0;
            this.dropFrames = 0;
            this.running = true;
        }
        private float fps = 0;
        private GameObject shadowLight = null;
        void LateUpdate()
        {
            if (!running)
                return;
            this.timeleft -= Time.deltaTime;
            // deltaTime is scaled by timeScale, so dividing restores the real rate: at timeScale
            // 0.5 with a real frame of 1/30 s, deltaTime is 1/60 and fps is 30. When timeScale is
            // 0 the result is NaN, which never compares below MIN_FPS.
            fps = Time.timeScale / Time.deltaTime;
            if (fps < MIN_FPS)
            {
                dropFrames++;
            }
            frames++;
            if (this.timeleft <= 0.0)
            {
                // frames is at least 1 here because it was just incremented. Example: 330 dropped
                // out of 600 gives 0.55, which steps the level down one.
                float ratio = (float)dropFrames / (float)(frames);
                if (ratio > BAD_RATIO)
                {
                    // Applied and broadcast even when the level is already 1.
                    this.curQuality = 1;
                    QualitySettings.SetQualityLevel(this.curQuality);
                    if (this.shadowLight != null)
                    {
                        this.shadowLight.SetActive(false);
                    }
                    EventDispatcher.DispatchEvent(QUALITY_CHANGE, this.curQuality);
                }
                else if (ratio > DOWN_RATIO)
                {
                    if (this.curQuality > 1)
                    {
                        this.curQuality--;
                        QualitySettings.SetQualityLevel(this.curQuality);
                        // Shadows go off only below level 3; stepping up turns them back on at
                        // level 3 or higher.
                        if (this.shadowLight != null && this.curQuality < 3)
                        {
                            this.shadowLight.SetActive(false);
                        }
                        EventDispatcher.DispatchEvent(QUALITY_CHANGE, this.curQuality);
                    }
                }
                else if (ratio < UP_RATIO)
                {
                    if (this.curQuality < 6)
                    {
                        this.curQuality++;
                        QualitySettings.SetQualityLevel(this.curQuality);
                        if (this.shadowLight != null && this.curQuality > 2)
                        {
                            this.shadowLight.SetActive(true);
                        }
                        EventDispatcher.DispatchEvent(QUALITY_CHANGE, this.curQuality);
                    }
                }
                // Every window, changed or not, restarts the count with a full interval.
                this.timeleft = updateInterval;
                this.frames = 0;
                this.dropFrames = 0;
            }
        }
    }
}
