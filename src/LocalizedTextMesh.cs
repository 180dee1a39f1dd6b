using UnityEngine;

/// <summary>
/// Localized text mesh manages the localizedstring to be added to unity's textmesh,
/// previous localized strings can also be saved and this can then be saved as a prefab
/// for any localized textmesh.
/// </summary>
[RequireComponent(typeof(TextMesh))]
public class LocalizedTextMesh : MonoBehaviour {

    public string keyValue = "key";

    /// <summary>
    /// Use this for initialization of variables.
    /// </summary>
    public void Awake ()
    {
        // Uses the serialized keyValue. The method parameter shadows this field.
        LocalizeTextMesh(keyValue);
    }

    /// <summary>
    /// Call this again after a language change, since nothing here refreshes on its own.
    /// </summary>
    public void LocalizeTextMesh(string keyValue)
    {
        TextMesh tm = GetComponent<TextMesh>();

        if (tm != null)
        {
            // The font is switched along with the text, so both follow the current language.
            tm.font = Localization.instance.FontToUseForCurrentLang;

            tm.text = Localization.instance.Get(keyValue);
        }
    }
}
