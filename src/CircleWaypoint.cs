/*
 * Spins the waypoint's own object around Z in a loop, with the sign of the data's duration
 * choosing the turning direction.
 */
using UnityEngine;

public class CircleWaypoint : Waypoint
{
    public override void Generate()
    {
        base.Generate();
        var tween = gameObject.AddComponent<TweenRotation>();
        tween.from = Vector3.zero;
        // For example, a duration of -4 gives a -360 degree turn, and a duration of 0 also lands
        // here on -360.
        tween.to = new Vector3(0f, 0f, Data.duration > 0 ? 360 : -360);
        tween.style = UITweener.Style.Loop;
        // The magnitude is used because the sign was already spent on the direction.
        tween.duration = Data.duration > 0 ? Data.duration : -Data.duration;
        tween.enabled = false;
        m_Tween = tween;
    }
}
