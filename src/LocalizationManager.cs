/// <summary>
/// The current language, as Localization holds it.
/// </summary>
public class LocalizationManager : Singleton<LocalizationManager>
{
	/// <summary>
	/// Null while no language is loaded.
	/// </summary>
	public Localization.Language CurrentLang
	{
		get
		{
			Localization oLoc = Localization.instance;
			return oLoc.m_iCurrentLanguage < oLoc.m_aoLanguages.Length ? oLoc.m_aoLanguages[oLoc.m_iCurrentLanguage] : null;
		}
	}
}
