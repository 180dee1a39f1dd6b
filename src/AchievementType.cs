/// <summary>
/// The achievements a platform can mark as done.
/// </summary>
public enum AchievementType
{
}
