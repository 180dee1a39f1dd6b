using UnityEngine;

/// <summary>
/// Localization settings data types are used to store a single data sheet row.
/// </summary>
[System.Serializable]
public class LocalizationSettings : ScriptableObject {

    //// This string array holds the source of every language data value.
    public string[] sheetTitles;
    public bool useSystemLanguagePerDefault = false;
    /// <summary>
    /// Stored as a plain string, so it is not checked against LanguageCode.
    /// </summary>
    public string defaultLangCode;
}
