using UnityEngine;

/// <summary>
/// Achievement manager for PC platform.
/// This class has not been implemented and is not used in game.
/// </summary>
public class AchievementPC {

    public static void Init()
    {
    }

    public static void Authenticate()
    {
    }

    public static void ShowAchievement()
    {
    }

    /// <summary>
    /// Every method here is empty, so calls have no effect.
    /// </summary>
    public static void SetAchievementDone(AchievementType eAchievementType)
    {
    }

    public static void ReportLeaderboardScore(int iScore)
    {
    }
}
