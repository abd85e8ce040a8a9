/*
 * Moves the linked entity, rather than the waypoint, back and forth between the data's position
 * and target.
 */
using UnityEngine;

public class LineFixedWaypoint : Waypoint
{
    /// <summary>
    /// Skips the base call, so the entity is not reparented. Generate must run first so that Data
    /// is loaded.
    /// </summary>
    public override void LinkEntity(GameObject entity)
    {
        var tween = entity.AddComponent<TweenPosition>();
        tween.from = Data.position;
        tween.to = Data.target;
        tween.style = UITweener.Style.PingPong;
        tween.duration = Data.duration;
        tween.enabled = false;
        m_Tween = tween;
    }
}
