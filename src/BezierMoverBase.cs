using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The body of BezierMover, BezierMover1 and BezierMover2. While enabled, it moves its own object
/// along the Bezier curve of controlPoints, from the first point to the last, and stops there.
/// speed is the share of the curve covered each second, so 0.05 takes 20 seconds. Disabled, it
/// does nothing.
/// </summary>
public abstract class BezierMoverBase : MonoBehaviour
{
    public List<Transform> controlPoints = new List<Transform>();
    public float speed = 0.05f;
    float t;

    void Update()
    {
        if (t >= 1)
            return;
        t += speed * Time.deltaTime;
        if (t > 1)
            t = 1;
        transform.position = PointAt(t);
    }

    /// <summary>
    /// De Casteljau's construction: the points are blended pairwise at t until one is left.
    /// </summary>
    Vector3 PointAt(float t)
    {
        Vector3[] points = new Vector3[controlPoints.Count];
        for (int i = 0; i < points.Length; i++)
            points[i] = controlPoints[i].position;
        for (int n = points.Length - 1; n > 0; n--)
            for (int i = 0; i < n; i++)
                points[i] = Vector3.Lerp(points[i], points[i + 1], t);
        return points[0];
    }
}
