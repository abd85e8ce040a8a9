// Stand-in for NGUI's tweens, a store add-on that can't be had here: only the members the
// waypoints call. Each frame's Update moves the tween's own transform between from and to.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Style
    {
        Once,
        Loop,
        PingPong
    }

    public Style style;
    public float duration = 1f;
    public bool ignoreTimeScale = true;
    /// <summary>
    /// Durations played; PingPong comes back past 1.
    /// </summary>
    float factor;

    public void ResetToBeginning()
    {
        factor = 0f;
        Sample(0f);
    }

    public void PlayForward() => enabled = true;

    protected void Update()
    {
        factor += (ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime) / duration;
        if (style == Style.Loop)
        {
            factor %= 1f;
        }
        else if (style == Style.PingPong)
        {
            factor %= 2f;
        }
        else if (factor >= 1f)
        {
            factor = 1f;
            enabled = false;
        }
        Sample(factor > 1f ? 2f - factor : factor);
    }

    protected abstract void Sample(float t);

    protected static Vector3 Lerp(Vector3 from, Vector3 to, float t)
        => new Vector3(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t, from.z + (to.z - from.z) * t);
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void Sample(float t) => transform.localPosition = Lerp(from, to, t);
}

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void Sample(float t) => transform.localEulerAngles = Lerp(from, to, t);
}
