/*
 * Base waypoint: Generate loads the data for Index, and subclasses build m_Tween, which StartTween
 * then restarts.
 */
using UnityEngine;

public class Waypoint : MonoBehaviour
{
    public int Index;

    protected WaypointData Data;
    protected UITweener m_Tween;

    public virtual void Generate()
    {
        Data = ModelLevel.GetWaypointByIndex(Index);
    }

    public virtual void LinkEntity(GameObject entity)
    {
        entity.transform.parent = transform;
    }
    /// <summary>
    /// Relies on a subclass having assigned m_Tween. Resetting first makes each call restart from
    /// the from value, and the tween follows the game's time scale.
    /// </summary>
    public virtual void StartTween()
    {
        m_Tween.ignoreTimeScale = false;
        m_Tween.ResetToBeginning();
        m_Tween.PlayForward();
    }
}
