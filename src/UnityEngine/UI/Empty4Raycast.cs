/*
 * A Graphic that skips mesh rebuilding but registers itself with its canvas, so UI raycasts can
 * hit it without it building any geometry.
 */
using UnityEngine.Rendering;
using UnityEngine.Serialization;
using UnityEngine.Profiling;

namespace UnityEngine.UI
{
    public class Empty4Raycast : Graphic, ICanvasRaycastFilter
    {
        protected Empty4Raycast()
        {
            useLegacyMeshGeneration = false;
        }

        public override void Rebuild(CanvasUpdate update)
        { /* Kill the inherited method */ }

        /// <summary>
        /// Returns true for every point, so this filter never rejects a hit.
        /// </summary>
        public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            return true;
        }

        protected override void OnEnable()
        {
            GraphicRegistry.RegisterGraphicForCanvas(canvas, this);
        }

        protected override void OnDisable()
        {
            GraphicRegistry.UnregisterGraphicForCanvas(canvas, this);
            // Also drops any pending rebuild request, since this override does not call the base
            // Graphic cleanup.
            CanvasUpdateRegistry.UnRegisterCanvasElementForRebuild(this);
        }
    }
}
