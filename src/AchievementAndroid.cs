using UnityEngine;

/// <summary>
/// Achievement manager for Android platform.
/// This class has not been implemented and is not used in game.
/// </summary>
public class AchievementAndroid
{
}
