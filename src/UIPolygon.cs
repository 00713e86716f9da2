/*
 * An Image that draws nothing and accepts raycasts only where the screen point, converted to world
 * space through the event camera, lies inside the attached PolygonCollider2D.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(PolygonCollider2D))]
public class UIPolygon : Image
{
    private PolygonCollider2D _polygon;

    protected UIPolygon()
    {
        useLegacyMeshGeneration = true;
    }

    private PolygonCollider2D polygon
    {
        get
        {
            if (_polygon == null)
            {
                _polygon = GetComponent<PolygonCollider2D>();
            }
            return _polygon;
        }
    }

    protected override void OnPopulateMesh(VertexHelper vh)
    {
        // Clearing the vertex helper leaves no visible geometry, while raycast checks still run.
        vh.Clear();
    }

    public override bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
    {
        return polygon.OverlapPoint(eventCamera.ScreenToWorldPoint(screenPoint));
    }
}
