/*
 * Polls the current state of the Animator's layer 0 once per frame and calls registered callbacks
 * keyed by state name hash when it changes. The enter callback for the new state fires first, then
 * the exit callback for the old one. Nothing runs until at least one callback is added.
 */
using System.Collections.Generic;
using UnityEngine;

namespace mitevex.anim
{
    public class AnimatorHelper : MonoBehaviour
    {
        private Animator target = null;
        public Dictionary<int, int> stateHash = null;
        public delegate void OnStateChange(int oldHash, int newHash);
        private Dictionary<int, OnStateChange> enterState = null;
        private Dictionary<int, OnStateChange> exitState = null;
        /// <summary>
        /// Set by AddEnter and AddExit so that Update skips all work on objects with no callbacks.
        /// </summary>
        private bool hasChange = false;
        public bool clearHit = false;
        void Awake()
        {
            this.target = GetComponent<Animator>();
        }
        /// <summary>
        /// Starts at 0, so the first polled state counts as a change and fires its enter callback,
        /// plus any exit callback registered for hash 0.
        /// </summary>
        private int prevHash = 0;
        void Update()
        {
            if (!hasChange || this.target == null)
                return;

            int newHash = this.target.GetCurrentAnimatorStateInfo(0).nameHash;

            // Sampling once per frame misses a state that is entered and left within a single
            // frame.
            if(prevHash != newHash)
            {
                if (this.enterState != null && this.enterState.ContainsKey(newHash))
                {
                    this.enterState[newHash](prevHash, newHash);

                }
                if (this.exitState != null && this.exitState.ContainsKey(prevHash))
                {
                    this.exitState[prevHash](prevHash, newHash);
                }
                prevHash = newHash;
            }
        }
        public void AddEnter(int hash, OnStateChange callback)
        {
            if (this.enterState == null)
                this.enterState = new Dictionary<int, OnStateChange>();
            // One callback per hash; registering again replaces the earlier one.
            enterState[hash] = callback;
            this.hasChange = true;
        }
        public void AddExit(int hash, OnStateChange callback)
        {
            if (this.exitState == null)
                this.exitState = new Dictionary<int, OnStateChange>();
            exitState[hash] = callback;
            this.hasChange = true;
        }
    }
}
