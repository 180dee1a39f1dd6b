using UnityEngine;


/// <summary>
/// Achievement manager for IOS platform.
/// This class is currently not used, but may be implemented if it's required.
/// </summary>
public class AchievementIOS {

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
