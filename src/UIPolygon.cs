/*
 * Makes an Image that draws nothing but still receives pointer hits within its PolygonCollider2D.
 * OnPopulateMesh clears the mesh, and IsRaycastLocationValid accepts a point only where the
 * collider contains it.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 使用PolygonCollider2D对鼠标事件进行响应
/// </summary>
[RequireComponent (typeof(PolygonCollider2D))]
public class UIPolygon : Image {

    protected UIPolygon()
    {
        useLegacyMeshGeneration = true;
    }
    private PolygonCollider2D _polygon;

    /// <summary>
    /// Fetches the collider once and caches it; RequireComponent keeps one on the object.
    /// </summary>
    private PolygonCollider2D polygon
    { get {
            if (_polygon == null)
            {
                _polygon = GetComponent<PolygonCollider2D>();
            }
            return _polygon;
        } }

    protected override void OnPopulateMesh(VertexHelper vh)
    {
        vh.Clear();
    }

    public override bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
    {
        // The Vector2 widens to a Vector3 with z 0. eventCamera maps it to world space, and
        // OverlapPoint tests the result's x and y.
        return polygon.OverlapPoint(eventCamera.ScreenToWorldPoint(screenPoint));
    }
}
