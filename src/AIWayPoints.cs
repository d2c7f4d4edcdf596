/*
 * Holds an ordered list of transforms, reversed once at start when check is set, and in the editor
 * draws a cyan sphere at each point, red lines between neighbours, and a red line closing the
 * loop.
 */
using UnityEngine;
using System.Collections.Generic;



public class AIWayPoints : MonoBehaviour {

    public List<Transform> waypoints = new List<Transform>();

    public bool check = false;

    void Start()
    {

        // Reversal happens only here, so changing check later has no effect, and gizmos drawn
        // before play show the unreversed order.
        if (check == true)
        waypoints.Reverse();

    }

    void OnDrawGizmos()
    {
        for (int i = 0; i < waypoints.Count; i++)
        {
            Gizmos.color = new Color(0.0f, 1.0f, 1.0f, 0.3f);
            if (waypoints[i]) Gizmos.DrawSphere(waypoints[i].transform.position, 0.25f);


            if ((i < waypoints.Count - 1) && waypoints[i] && waypoints[i + 1])
            {

                if (waypoints.Count > 0)
                {
                    Gizmos.color = Color.red;
                    if (i < waypoints.Count - 1)
                    {
                        Gizmos.DrawLine(waypoints[i].position, waypoints[i + 1].position);
                    }


                    // The closing line needs at least three points, e.g. Count 3 draws it only at
                    // i 0.
                    if (i < waypoints.Count - 2 && waypoints[waypoints.Count - 1] && waypoints[0])
                    {
                        Gizmos.DrawLine(waypoints[waypoints.Count - 1].position, waypoints[0].position);

                    }

                }

            }

        }

    }

}
