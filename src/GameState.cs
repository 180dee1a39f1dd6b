/// <summary>
/// State of the game shared by its scripts.
/// </summary>
public static class GameState
{
	public static class Settings
	{
		/// <summary>
		/// Button click sounds are played while this is on.
		/// </summary>
		public static bool m_bClickFXEnabled = true;
	}
}
