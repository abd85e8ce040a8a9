// Stand-in for the PlayerPrefsX helper script: bools kept as 1 and 0 in PlayerPrefs, ints as they are.
using UnityEngine;

public static class PlayerPrefsX
{
    public static bool GetBool(string key, bool defaultValue) => PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) == 1;

    public static void SetBool(string key, bool value) => PlayerPrefs.SetInt(key, value ? 1 : 0);

    public static int GetInt(string key, int defaultValue) => PlayerPrefs.GetInt(key, defaultValue);
}
