/// <summary>
/// The game's strings by key, in the current language, as Localization holds them.
/// </summary>
public static class StringTableManager
{
	public static string GetString(string sKey)
	{
		return Localization.instance.Get(sKey);
	}
}
