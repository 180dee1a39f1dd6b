using UnityEngine;

/// <summary>
/// Achievement manager for Amazon platform.
/// This class has not been implemented and is not used in game.
/// </summary>
public class AchievementAmazon {
}
