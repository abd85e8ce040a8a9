/*
 * Keeps run-wide game values in static fields that any code can read or overwrite.
 */
using UnityEngine;

public enum GameState
{
    Win,
    Lose,
    Running,
    Begin
}

public static class GameValue
{
    public static int LevelOrder;
    public static BallController Ball;
    public static int CrystalRemain;

    public static int BounceRemain;

    public static float GameTime;

    public static int GameStar;
}
