using UnityEngine;

/// <summary>
/// The localized asset manages assets so they can be localized. Similar in idea to textures it
/// has a method for changing the texture based on the language code. Attach this to the root node of objects
/// with assets that need to be changed, and set the script variable in the inspector.
/// More Assets can be easily added.
/// </summary>
public class LocalizedAsset : MonoBehaviour {

    /// <summary>
    /// Only AudioClip and Material targets are handled. Other types are left unchanged.
    /// </summary>
    public Object localizeTarget;

    /// <summary>
    /// Use this for initialization of variables.
    /// </summary>
    public void Awake ()
    {
        // Runs in Awake, so LocalizationManager must already have a current language when this
        // object is created.
        LocalizeAsset();
    }

    public void LocalizeAsset()
    {
        LocalizeAsset(ref localizeTarget);
    }

    public static void LocalizeAsset(ref Object target)
    {
        if (target != null)
        {
            // The match uses the exact GetType, so subclasses are not handled. Both branches read
            // CurrentLang.code, which must be set.
            if (target.GetType() == typeof(AudioClip))
            {
                //store asset file path
                string path = "";

                //get language code
                LanguageCode code = LocalizationManager.instance.CurrentLang.code;

                //find base path for asset
                switch (code)
                {
                    // A code not listed here leaves the path empty, so the name is loaded from the
                    // Resources root.
                    case LanguageCode.en:
                        path = "English/";
                        break;
                    case LanguageCode.es:
                        path = "Espanol/";
                        break;
                    case LanguageCode.pr:
                        path = "Portuguese/";
                        break;
                    case LanguageCode.ro:
                        path = "Romana/";
                        break;
                    case LanguageCode.jp:
                        path = "Japanese/";
                        break;
                }
                //change asset of background audio source 
                AudioClip clip = target as AudioClip;
                // For example, a clip named Theme with es selected loads Resources/Espanol/Theme.
                path = path + clip.name;
                // Resources.Load returns null when nothing exists at that path.
                target = Resources.Load(path);
            }
            else if (target.GetType() == typeof(Material))
            {
                //store the file path
                string path = "";

                //get language code
                LanguageCode code = LocalizationManager.instance.CurrentLang.code;

                //find base path for asset
                switch (code)
                {
                    // Same folder mapping as the AudioClip branch. Keep the two switches in step.
                    case LanguageCode.en:
                        path = "English/";
                        break;
                    case LanguageCode.es:
                        path = "Espanol/";
                        break;
                    case LanguageCode.pr:
                        path = "Portuguese/";
                        break;
                    case LanguageCode.ro:
                        path = "Romana/";
                        break;
                    case LanguageCode.jp:
                        path = "Japanese/";
                        break;
                }

                Material mat = target as Material;
                if (mat != null)
                {
                    path = path + mat.name;
                }
                target = Resources.Load(path);
            }
        }
    }
}
