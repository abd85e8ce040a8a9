/*
 * Reads the level numbered by GameValue.LevelOrder from Resources and returns one waypoint's data
 * by index, parsing the whole file again on every call.
 */
using UnityEngine;

public class ModelLevel
{
    public WaypointData[] waypoints;

    public static WaypointData GetWaypointByIndex(int index)
    {
        var asset = Resources.Load<TextAsset>("Levels/" + GameValue.LevelOrder);
        return JsonUtility.FromJson<ModelLevel>(asset.text).waypoints[index];
    }
}
