/*
 * Checks that text, fonts and assets follow the current language. Localization.Get,
 * StringTableManager.GetString and LocalizationManager's current language are expected to switch
 * together on SetLanguage. The start-up language is tested by rewriting the shipped settings file
 * and the reported system language, then restoring both. The other tests build localized objects
 * or the advice scene after choosing a language and read back what they display.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class LocalizationTests : SceneTest
{
	[Fact]
	public void GetReturnsTheCurrentLanguagesTextAndFollowsSetLanguage()
	{
		Assert.Equal("Hello", Localization.instance.Get("TEST_STRING"));
		// Switching language changes the manager's current code and what both lookups return.
		Localization.instance.SetLanguage(LanguageCode.jp);
		Assert.Equal(LanguageCode.jp, LocalizationManager.instance.CurrentLang.code);
		Assert.Equal("こんにちは", Localization.instance.Get("TEST_STRING"));
		Assert.Equal("言語を選んでください", StringTableManager.GetString("1PHRASE"));
	}

	[Fact]
	public void WithTheSettingOnItStartsInTheSystemsLanguageWhereOneIsLoadedElseInTheDefault()
	{
		string sFile = System.IO.Path.Combine(System.AppContext.BaseDirectory, "Resources", "LocalizationSettings.asset");
		string sShipped = System.IO.File.ReadAllText(sFile);
		SystemLanguage eSystem = Application.systemLanguage;
		try
		{
			// Turns on useSystemLanguagePerDefault in the shipped file. The finally block writes
			// the original back and restores the system language, so later tests see the shipped
			// setup.
			System.IO.File.WriteAllText(sFile, sShipped.Replace("\"useSystemLanguagePerDefault\": false", "\"useSystemLanguagePerDefault\": true"));
			Application.systemLanguage = SystemLanguage.Spanish;
			Assert.Equal("Español", LocalizationManager.instance.CurrentLang.name);
			// The reset makes the second case start fresh rather than keep the Spanish pick.
			// Unknown matches no loaded language, so English is expected.
			EngineLoop.Reset();
			Application.systemLanguage = SystemLanguage.Unknown;
			Assert.Equal(LanguageCode.en, LocalizationManager.instance.CurrentLang.code);
		}
		finally
		{
			System.IO.File.WriteAllText(sFile, sShipped);
			Application.systemLanguage = eSystem;
		}
	}

	[Fact]
	public void AKeyNoLanguageHoldsIsLoggedAndHandedBack()
	{
		List<string> asLog = new List<string>();
		Application.logMessageReceived += (s, t, e) => asLog.Add(s);
		// A missing key comes back as the key itself, and a log line names it.
		Assert.Equal("NO_SUCH_KEY", Localization.instance.Get("NO_SUCH_KEY"));
		Assert.Contains("Localization: no string for key NO_SUCH_KEY", asLog);
	}

	[Fact]
	public void LocalizedTextMeshSetsItsTextAndFont()
	{
		Localization.instance.SetLanguage(LanguageCode.pr);
		TextMesh oText = Scene.BuildLocalization("1PHRASE").GetComponent<TextMesh>();
		Assert.Equal("Escolha o seu idioma", oText.text);
		Assert.Equal("pr", oText.font.name);
	}

	[Theory]
	[InlineData(typeof(AudioClip), "Voice")]
	[InlineData(typeof(Material), "Banner")]
	public void LocalizedAssetReplacesItsTargetByTheLanguagesOwn(System.Type oType, string sName)
	{
		Localization.instance.SetLanguage(LanguageCode.ro);
		Object oTarget = (Object)System.Activator.CreateInstance(oType);
		oTarget.name = sName;
		// Added while inactive, so the target is set before the component wakes on SetActive. The
		// asserts expect a new object of the same type and name.
		GameObject go = Scene.Inactive("Asset");
		LocalizedAsset oAsset = go.AddComponent<LocalizedAsset>();
		oAsset.localizeTarget = oTarget;
		go.SetActive(true);
		Assert.NotSame(oTarget, oAsset.localizeTarget);
		Assert.IsType(oType, oAsset.localizeTarget);
		Assert.Equal(sName, oAsset.localizeTarget.name);
	}

	[Fact]
	public void LocalizationFontsLeavesOnlyTheCurrentLanguagesFontActiveOrElseTheFirst()
	{
		Localization.instance.SetLanguage(LanguageCode.es);
		Scene.BuildLocalization("TEST_STRING");
		Frames(1);
		foreach (Transform t in Object.FindObjectsOfType(typeof(Transform)))
			if (t.name.StartsWith("Font_"))
				Assert.Equal(t.name == "Font_es", t.gameObject.activeSelf);

		GameObject go = Scene.Inactive("OtherFonts");
		// A font list with no Spanish entry: the first font, inactive before, is expected to end
		// up active.
		LocalizationFonts.LangFont[] aoFonts = { new LocalizationFonts.LangFont { m_oFont = new GameObject("A"), m_eLaguageCode = LanguageCode.en },
			new LocalizationFonts.LangFont { m_oFont = new GameObject("B"), m_eLaguageCode = LanguageCode.ro } };
		aoFonts[0].m_oFont.SetActive(false);
		Scene.Set(go.AddComponent<LocalizationFonts>(), "m_aoLanguagesFonts", aoFonts);
		go.SetActive(true);
		Frames(1);
		Assert.True(aoFonts[0].m_oFont.activeSelf);
	}

	[Fact]
	public void LangDemoDrawsTheLanguageAndItsStringsAndItsButtonsSwitchLanguage()
	{
		Scene.BuildLocalization("TEST_STRING");
		Frames(1);
		Assert.Equal(new[] { "English", "Hello", "Choose your language", "Language Changed Manually" }, GUI.labels);
		string[] asButtons = { "1", "2", "3", "4", "5" };
		LanguageCode[] aeCodes = { LanguageCode.en, LanguageCode.pr, LanguageCode.es, LanguageCode.ro, LanguageCode.jp };
		string[] asNames = { "English", "Português", "Español", "Română", "日本語" };
		// Clicks the buttons from last to first, so each click moves off the current language and
		// the loop ends back on English.
		for (int i = asButtons.Length - 1; i >= 0; i--)
		{
			GUI.Click(asButtons[i]);
			Frames(2);
			Assert.Equal(aeCodes[i], LocalizationManager.instance.CurrentLang.code);
			Assert.Equal(asNames[i], GUI.labels[0]);
		}
	}

	[Fact]
	public void AdviceTextsComeOutInTheCurrentLanguage()
	{
		AdviceManager oAdvice = Scene.BuildAdvice();
		Frames(1);
		Localization.instance.SetLanguage(LanguageCode.es);
		oAdvice.ShowAdviceFuelStore("Combustible", () => { }, () => { });
		Frames(2);
		AdviceManager.AdviceInfo oInfo = Scene.Get<AdviceManager.AdviceInfo[]>(oAdvice, "m_aoAdvicesInfo")[(int)AdviceManager.AdviceType.FUEL_STORE];
		Assert.Equal("¿Cuánto combustible quieres comprar?", oInfo.m_oMessageLabel.Text.Replace("\n", " "));
	}
}
