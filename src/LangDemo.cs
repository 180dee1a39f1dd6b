using UnityEngine;
// This script is a demo for the custom localization system it is not needed for the 
// localization system to run
public class LangDemo : MonoBehaviour {

    // Unity three specific type that is used to style the unity GUI.
    public GUISkin mySkin;

    // This function is a part of Unity life cycle and is called every time an event happens in the GUI. This is where all the GUI code is put.
    void OnGUI()
    {
        // GUI.skin only applies within the current OnGUI call, so it is set each time.
        GUI.skin = mySkin;

        // Looked up on every GUI event, so a language change shows on the next repaint.
        string text = Localization.instance.Get("TEST_STRING");
        string text2 = Localization.instance.Get("1PHRASE");
        string text3 = "Language Changed Manually";

        // Expects m_iCurrentLanguage to be a valid index into m_aoLanguages.
        GUI.Label(new Rect(50, 15, 30, 10), Localization.instance.m_aoLanguages[Localization.instance.m_iCurrentLanguage].name);
        GUI.Label(new Rect(50, 35, 100, 20), text);
        GUI.Label(new Rect(50, 55, 200, 20), text2);
        GUI.Label(new Rect(50, 75, 200, 30), text3);

        // These if statements are used to determine when one of the GUI buttons has been pressed.
        // When they get pressed the application changes the current displayed language and displayed texts accordingly.
        if (GUI.Button(new Rect(50, 110, 25, 25), "1"))
        {
            // Buttons 1 to 5 map to en, pr, es, ro and jp, in that order.
            ChangedLanguage(LanguageCode.en);
        }
        if (GUI.Button(new Rect(75, 110, 25, 25), "2"))
        {
            ChangedLanguage(LanguageCode.pr);
        }
        if (GUI.Button(new Rect(100, 110, 25, 25), "3"))
        {
            ChangedLanguage(LanguageCode.es);
        }
        if (GUI.Button(new Rect(125, 110, 25, 25), "4"))
        {
            ChangedLanguage(LanguageCode.ro);
        }
        if (GUI.Button(new Rect(150, 110, 25, 25), "5"))
        {
            ChangedLanguage(LanguageCode.jp);
        }
    }

    /// <summary>
    /// Every button goes through this one call into Localization.
    /// </summary>
    void ChangedLanguage(LanguageCode code)
    {
        Localization.instance.SetLanguage(code);
    }
}
