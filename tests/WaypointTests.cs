using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Level 1: waypoint 0 spins in -4, 1 slides (-2, 0) to (2, 0) and 2 (0, -1) to (0, 3) in 2.
public class WaypointTests
{
    public WaypointTests()
    {
        GameValue.LevelOrder = 1;
        // This reset is needed because one test sets timeScale to 0.
        Time.timeScale = 1f;
        Time.unscaledDeltaTime = 0.5f;
    }

    static T Started<T>(int index) where T : Waypoint, new()
    {
        var waypoint = new GameObject("Waypoint").AddComponent<T>();
        waypoint.Index = index;
        waypoint.Generate();
        waypoint.StartTween();
        return waypoint;
    }

    static void Frames(GameObject gameObject, int count)
    {
        for (int i = 0; i < count; i++)
        {
            gameObject.SendMessage("Update");
        }
    }

    [Fact]
    public void CircleTurnsByDurationSignAndStartsOver()
    {
        // Waypoint 1 is loaded into a circle here as well, to compare a positive duration with a
        // negative one.
        var negative = Started<CircleWaypoint>(0);
        var positive = Started<CircleWaypoint>(1);
        Frames(negative.gameObject, 1);
        Frames(positive.gameObject, 1);
        // Half a second of a 4-second turn is 360 × 0.5 / 4 = 45 degrees, negative for waypoint 0;
        // waypoint 1 lasts 2 s, so it gives 360 × 0.5 / 2 = 90.
        Assert.Equal(-45f, negative.transform.localEulerAngles.z);
        Assert.Equal(90f, positive.transform.localEulerAngles.z);
        Frames(negative.gameObject, 8);
        // Nine frames make 4.5 s, one full turn plus half a second, so the angle wraps back to
        // -45.
        Assert.Equal(-45f, negative.transform.localEulerAngles.z);
    }

    [Fact]
    public void LineReachesTargetAndComesBack()
    {
        var line = Started<LineWaypoint>(1);
        // Four frames make 2 s, the whole duration, so the line sits at its target.
        Frames(line.gameObject, 4);
        Assert.Equal(new Vector3(2f, 0f, 0f), line.transform.localPosition);
        // Four more frames bring it back to its start, so the tween goes back and forth rather
        // than stopping.
        Frames(line.gameObject, 4);
        Assert.Equal(new Vector3(-2f, 0f, 0f), line.transform.localPosition);
    }

    [Fact]
    public void FixedLineMovesEntityUnparentedWhilePlainWaypointParentsIt()
    {
        var fixedLine = new GameObject("FixedLine").AddComponent<LineFixedWaypoint>();
        fixedLine.Index = 2;
        fixedLine.Generate();
        var block = new GameObject("Block");
        fixedLine.LinkEntity(block);
        fixedLine.StartTween();
        // Update goes to the block because the fixed line's tween moves the linked object; 2 s
        // takes it from (0, -1) to (0, 3).
        Frames(block, 4);
        Assert.Equal(new Vector3(0f, 3f, 0f), block.transform.localPosition);
        // Unlike a plain waypoint, the fixed line leaves the linked object without a parent.
        Assert.Null(block.transform.parent);

        var waypoint = new GameObject("Waypoint").AddComponent<Waypoint>();
        var entity = new GameObject("Entity");
        waypoint.LinkEntity(entity);
        Assert.Same(waypoint.transform, entity.transform.parent);
    }

    [Fact]
    public void PausedStaysAndStartTweenGoesBackToBeginning()
    {
        var line = Started<LineWaypoint>(1);
        Frames(line.gameObject, 1);
        Time.timeScale = 0f;
        Frames(line.gameObject, 2);
        // After one frame the line is a quarter of the way from -2 to 2, at -1; with timeScale 0
        // it stays there, so its tween follows scaled time.
        Assert.Equal(new Vector3(-1f, 0f, 0f), line.transform.localPosition);
        line.StartTween();
        // StartTween resets the tween to its start at (-2, 0) rather than resuming from where it
        // stopped.
        Assert.Equal(new Vector3(-2f, 0f, 0f), line.transform.localPosition);
    }
}
