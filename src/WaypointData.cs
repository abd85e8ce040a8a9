/*
 * Holds one waypoint's data from level JSON: a position, a target and a duration.
 */
using UnityEngine;

[System.Serializable]
public class WaypointData
{
    public Vector2 position;
    public Vector2 target;
    public float duration;
}
