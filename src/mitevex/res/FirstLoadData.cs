/*
 * Tracks how many dependency paths of one asset bundle are still outstanding. Add2Depends
 * registers each path once and raises the total. DelDepends removes finished paths without
 * lowering the total, so GetCompleteRate gives the finished fraction and IsComplete reports when
 * none remain.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using mitevex.manager;
using mitevex.game.player;
using mitevex.util;

namespace mitevex.res
{
    public class FirstLoadData
    {
        public string assetBundleName = string.Empty;
        public List<string> depends;
        /// <summary>
        /// Kept as a float so the rate divides without integer truncation; it only ever grows.
        /// </summary>
        public float dependsCount = 0;

        public FirstLoadData()
        {
        }

        public void Add2Depends(string path)
        {
            if (depends == null)
                depends = new List<string>();
            // A path already listed is ignored, but re-adding a path after DelDepends counts it
            // again.
            if (depends.IndexOf(path) < 0)
            {
                depends.Add(path);
                dependsCount += 1;
            }
        }

        public void DelDepends(string path)
        {
            if (depends == null)
                return;
            int index = depends.IndexOf(path);
            // A path that is not listed is ignored.
            if (index >= 0)
            {                
                depends.RemoveAt(index);
            }
        }

        public bool IsComplete()
        {
            if (depends == null || depends.Count == 0)
                return true;
            return false;
        }

        public float GetCompleteRate()
        {
            if (depends == null || depends.Count == 0)
                return 1;
            // Example: 4 paths added and 1 still listed gives (4 − 1) / 4 = 0.75.
            return (dependsCount - depends.Count) / dependsCount;
        }
    }
}
