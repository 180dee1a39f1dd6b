using UnityEngine;

/// <summary>
/// Achievement manager. 
/// This class is not used currently, but may be required at the later stage of the project.
/// </summary>
public class AchievementManager
{
    /// <summary>
    /// None of the constants or fields below is read, since every method body in this class is
    /// empty.
    /// </summary>
    private const string m_ksConnecting = "ADV_CONNECTING";
    private const string m_ksOops = "ADV_OPS";
    private const string m_ksErrorProcess = "ADV_ERROR_PROCESS";
    private const string m_ksBlank = "ADV_BLANK";

    /// <summary>
    /// Static, so it is shared by all callers and starts as false.
    /// </summary>
    private static bool m_bExplicitAuthentication = false;

    /// <summary>
    /// Static and never assigned here, so it stays null.
    /// </summary>
    private static string mk_Achievement;

    /// <summary>
    /// Starts the initialisation process of Achievements and Authentication on supported Platforms
    /// </summary>
    public static void Init()
    {
    }

    /// <summary>
    /// Opens in the supported platform Achievements UI, if the player is authenticated; otherwise tries to authenticate platform
    /// </summary>
    public static void ShowAchievement()
    {
    }

    /// <summary>
    /// Reports score to supported platform's leaderboard
    /// </summary>
    /// <param name="iScore">The score.</param>
    public static void ReportScoreOnLeaderboard(int iScore)
    {
    }

    /// <summary>
    /// Triggered when platform refuses to authenticate player
    /// </summary>
    public static void AchievementsNotAvailable()
    {
    }

    /// <summary>
    /// Called when platform authenticates successfully
    /// </summary>
    public static void AuthenticationPassed()
    {
    }

    /// <summary>
    /// Shows the connecting Product name window.
    /// Used when Player added a OpenUDID account or clicked on Achievements button
    /// </summary>
    public static void ShowAchievementsConnecting()
    {
    }
}
