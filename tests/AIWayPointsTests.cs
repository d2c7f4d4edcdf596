/*
 * Checks the gizmos that AIWayPoints draws for a row of points along the x axis. It builds the
 * points in a test scene, runs one frame and the gizmo pass, and compares every printed line in
 * order.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class AIWayPointsTests
{
    const string Cyan = " RGBA(0.000, 1.000, 1.000, 0.300)", Red = " RGBA(1.000, 0.000, 0.000, 1.000)";

    /// <summary>
    /// Builds count points at x = 0, 1, 2 and so on. The lines list is filled through Engine.Output
    /// as Frame and DrawGizmos print, so it is returned only once both have run.
    /// </summary>
    static List<string> Draw(bool check, int count)
    {
        List<string> lines = Session.Scene(delegate
        {
            AIWayPoints way = new GameObject("WayPoints").AddComponent<AIWayPoints>();
            way.check = check;
            for (int i = 0; i < count; i++)
            {
                GameObject point = new GameObject("P" + i);
                point.transform.position = new Vector3(i, 0, 0);
                way.waypoints.Add(point.transform);
            }
        });
        Engine.Frame();
        Engine.DrawGizmos();
        return lines;
    }

    /// <summary>
    /// The whole-number x is written with ".0" appended, so only integer positions can match the
    /// printed vector.
    /// </summary>
    static string Sphere(int x) { return "gizmo sphere at (" + x + ".0, 0.0, 0.0) radius 0.25" + Cyan; }

    static string Line(int from, int to) { return "gizmo line (" + from + ".0, 0.0, 0.0) to (" + to + ".0, 0.0, 0.0)" + Red; }

    [Fact]
    public void CheckReversesTheLoopAndOnlyThreeOrMorePointsCloseIt()
    {
        // With check on and four points, the walk starts at the last point and goes backwards,
        // each sphere followed by its line to the previous point. The closing line from 0 to 3 is
        // expected after spheres 3 and 2 but not after 1 or 0.
        Assert.Equal(new[] { Sphere(3), Line(3, 2), Line(0, 3), Sphere(2), Line(2, 1), Line(0, 3), Sphere(1), Line(1, 0), Sphere(0) }, Draw(true, 4));
        // With check off and two points, the order runs forwards and no closing line appears.
        Assert.Equal(new[] { Sphere(0), Line(0, 1), Sphere(1) }, Draw(false, 2));
    }
}
