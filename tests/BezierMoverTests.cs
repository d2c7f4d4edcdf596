/*
 * Checks that an enabled BezierMover carries its own object along the curve through its control
 * points, and that a disabled BezierMover1 leaves its object where it was made.
 */
using UnityEngine;
using Xunit;

public class BezierMoverTests
{
    /// <summary>
    /// Puts each mover's three control points at (0,0), (2,2) and (4,0), with speed 0.5.
    /// </summary>
    static T Mover<T>(string name, bool enabled) where T : BezierMoverBase, new()
    {
        T mover = new GameObject(name).AddComponent<T>();
        mover.enabled = enabled;
        mover.speed = 0.5f;
        float[] xs = { 0, 2, 4 }, ys = { 0, 2, 0 };
        for (int i = 0; i < 3; i++)
        {
            GameObject point = new GameObject(name + i);
            point.transform.position = new Vector3(xs[i], ys[i], 0);
            mover.controlPoints.Add(point.transform);
        }
        return mover;
    }

    [Fact]
    public void AnEnabledMoverFollowsItsCurveToTheLastPointAndADisabledOneStaysStill()
    {
        BezierMover1 still = null;
        BezierMover moving = null;
        Session.Scene(delegate
        {
            still = Mover<BezierMover1>("Still", false);
            moving = Mover<BezierMover>("Moving", true);
        });
        // BezierMover1 is a separate type, so the search finds only the moving mover.
        Assert.Same(moving, Object.FindObjectOfType<BezierMover>());

        Engine.Run(1);
        // After one second at speed 0.5, the expected point is the quadratic curve at its
        // midpoint: x = 0.25·0 + 0.5·2 + 0.25·4 = 2, and y = 0.25·0 + 0.5·2 + 0.25·0 = 1.
        Assert.Equal("(2.0, 1.0, 0.0)", moving.transform.position.ToString());
        Engine.Run(2);
        // Three seconds in all would pass the end at this speed, yet the mover is expected to be
        // held at the last control point.
        Assert.Equal("(4.0, 0.0, 0.0)", moving.transform.position.ToString());
        Assert.Equal("(0.0, 0.0, 0.0)", still.transform.position.ToString());
    }
}
