/*
 * Moves the waypoint itself back and forth between the data's position and target.
 */
using UnityEngine;

public class LineWaypoint : Waypoint
{
    public override void Generate()
    {
        base.Generate();
        // Linked entities are parented to this object by the base LinkEntity, so they ride along
        // with it.
        var tween = gameObject.AddComponent<TweenPosition>();
        tween.from = Data.position;
        tween.to = Data.target;
        tween.style = UITweener.Style.PingPong;
        tween.duration = Data.duration;
        tween.enabled = false;
        m_Tween = tween;
    }
}
