using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Holds the languages and their strings. On Awake it reads the LocalizationSettings asset, then
/// for each of its sheet titles (a language code) the strings in Languages/ and the font in Fonts/,
/// and starts in the settings' default language, or in the system's language if the settings ask for it
/// and a loaded language matches it.
/// </summary>
public class Localization : Singleton<Localization>
{
	[Serializable]
	public class Language
	{
		public string name;
		public LanguageCode code;
		public Font font;
		public Dictionary<string, string> m_oStrings;
	}

	private const string mc_sSettings		= "LocalizationSettings";
	private const string mc_sStringsPath	= "Languages/";
	private const string mc_sFontsPath		= "Fonts/";
	private const string mc_sNameKey		= "LANGUAGE_NAME";
	// The system language of each LanguageCode, in its order.
	private static readonly SystemLanguage[] mc_aeSystemLanguages = { SystemLanguage.English, SystemLanguage.Spanish,
		SystemLanguage.Portuguese, SystemLanguage.Romanian, SystemLanguage.Japanese };

	public Language[] m_aoLanguages = new Language[0];
	public int m_iCurrentLanguage;

	private void Awake()
	{
		LocalizationSettings oSettings = Resources.Load<LocalizationSettings>(mc_sSettings);
		m_aoLanguages = new Language[oSettings.sheetTitles.Length];
		for (int i = 0; i < m_aoLanguages.Length; i++)
		{
			string sSheet = oSettings.sheetTitles[i];
			Language oLang = new Language();
			oLang.code = (LanguageCode)Enum.Parse(typeof(LanguageCode), sSheet);
			oLang.m_oStrings = new ByteReader(Resources.Load<TextAsset>(mc_sStringsPath + sSheet)).ReadDictionary();
			oLang.name = oLang.m_oStrings[mc_sNameKey];
			oLang.font = Resources.Load<Font>(mc_sFontsPath + sSheet);
			m_aoLanguages[i] = oLang;
		}
		SetLanguage((LanguageCode)Enum.Parse(typeof(LanguageCode), oSettings.defaultLangCode));
		if (oSettings.useSystemLanguagePerDefault)
		{
			int iSystem = Array.IndexOf(mc_aeSystemLanguages, Application.systemLanguage);
			if (iSystem >= 0)
				SetLanguage((LanguageCode)iSystem);
		}
	}

	/// <summary>
	/// The string of the key in the current language; a key it lacks is logged and handed back.
	/// </summary>
	public string Get(string sKey)
	{
		string sValue;
		Language oLang = LocalizationManager.instance.CurrentLang;
		if (oLang != null && oLang.m_oStrings.TryGetValue(sKey, out sValue))
			return sValue;
		Debug.LogWarning("Localization: no string for key " + sKey);
		return sKey;
	}

	/// <summary>
	/// A code with no language loaded leaves the current one.
	/// </summary>
	public void SetLanguage(LanguageCode eCode)
	{
		for (int i = 0; i < m_aoLanguages.Length; i++)
			if (m_aoLanguages[i].code == eCode)
				m_iCurrentLanguage = i;
	}

	public Font FontToUseForCurrentLang
	{
		get { return LocalizationManager.instance.CurrentLang.font; }
	}
}
