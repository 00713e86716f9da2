/*
 * Static helpers that free memory by unloading Unity assets that are no longer referenced, then
 * forcing a managed garbage collection.
 */
using UnityEngine;
using DG.Tweening;

namespace Tools
{
    public class MemoryMgr
    {
        public MemoryMgr()
        {
        }
        
        /// <summary>
        /// Runs both steps in that order.
        /// </summary>
        public static void Recover()
        {
            UnloadUnusedAsset();
            GC();
        }
        
        public static void UnloadUnusedAsset()
        {
            Resources.UnloadUnusedAssets();
        }

        public static void GC()
        {
            System.GC.Collect();
        }
    }
}
