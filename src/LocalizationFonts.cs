using UnityEngine;
/// <Summary>
/// This class holds all font objects that need to change depending on the selected language.
/// </Summary>
public class LocalizationFonts : Singleton<LocalizationFonts> {
    [System.Serializable]
    public struct LangFont
    {
        public GameObject m_oFont;
        public LanguageCode m_eLaguageCode;
    }
    [SerializeField]
    private LangFont[] m_aoLanguagesFonts;
	// Use this for initialization
	void Start () {
        // Stays false when there is no current language or no entry matches its code.
        bool bFound = false;

        // Entry 0 is the fallback, so the array needs at least one entry.
        if (LocalizationManager.instance.CurrentLang != null)
        {
            for (int i = 0; i < m_aoLanguagesFonts.Length; i++)
            {
                // The first matching entry wins. Later entries with the same code are ignored.
                if (LocalizationManager.instance.CurrentLang.code == m_aoLanguagesFonts[i].m_eLaguageCode)
                {
                    for (int j = 0; j < m_aoLanguagesFonts.Length; j++)
                    {
                        // Every font is turned off before the match is turned on, leaving exactly
                        // one active.
                        m_aoLanguagesFonts[j].m_oFont.SetActive(false);
                    }
                    m_aoLanguagesFonts[i].m_oFont.SetActive(true);
                    bFound = true;
                    break;
                }
            }
        }

        if (!bFound)
        {
            // Default the First Filter
            for (int i = 0; i < m_aoLanguagesFonts.Length; i++)
            {
                m_aoLanguagesFonts[i].m_oFont.SetActive(false);
            }
            m_aoLanguagesFonts[0].m_oFont.SetActive(true);
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}

}
