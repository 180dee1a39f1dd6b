using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the objects a scene would hold, with their serialized fields set as Unity would load
/// them, for the example and the tests.
/// </summary>
public static class Scene
{
	public const float ClipLength = 0.25f;

	/// <summary>Frames of 1/30 s that an in or out clip takes, and one for the advice to see it ended.</summary>
	public const int ClipFrames = (int)(ClipLength * 30) + 2;

	/// <summary>Sets a serialized field, private ones too.</summary>
	public static void Set(object oTarget, string sField, object oValue)
	{
		oTarget.GetType().GetField(sField, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(oTarget, oValue);
	}

	/// <summary>Reads a field, private ones too.</summary>
	public static T Get<T>(object oTarget, string sField)
	{
		return (T)oTarget.GetType().GetField(sField, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(oTarget);
	}

	/// <summary>An object that stays inactive until its fields are set, so its Awake sees them.</summary>
	public static GameObject Inactive(string sName)
	{
		GameObject go = new GameObject(sName);
		go.SetActive(false);
		return go;
	}

	static T Make<T>(string sName, GameObject oParent) where T : Component
	{
		GameObject go = new GameObject(sName);
		go.transform.parent = oParent.transform;
		return go.AddComponent<T>();
	}

	static GameObject WithClips(GameObject go, params string[] asClips)
	{
		Animation oAnim = go.AddComponent<Animation>();
		foreach (string sClip in asClips)
			oAnim.AddClip(new AnimationClip { name = sClip, length = ClipLength }, sClip);
		return go;
	}

	static GameObject WithClips(string sName, GameObject oParent, params string[] asClips)
	{
		return WithClips(Make<BoxCollider>(sName, oParent).gameObject, asClips);
	}

	/// <summary>
	/// The advice pop-up: the in and out clips that it plays, a background for each kind of advice with
	/// the out clip that DiscardAdvice chooses by and a content object for each advice type, all inactive,
	/// with disabled colliders; the wiki card and store objects named after their fields inside their
	/// content, the others on the base.
	/// </summary>
	public static AdviceManager BuildAdvice()
	{
		GameObject oRoot = WithClips(new GameObject("AdviceManager"), "GUI_AD_PopUp_In", "GUI_AD_PopUp_In_Wiki", "GUI_AD_PopUp_In_Wiki_PowerUp",
			"GUI_AD_PopUp_Out", "GUI_AD_PopUp_Out_Wiki", "GUI_AD_PopUp_Out_Wiki_PowerUp");
		AdviceManager oAdvice = oRoot.AddComponent<AdviceManager>();
		GameObject oBase = new GameObject("AdviceBase");
		Set(oAdvice, "m_oAdviceBase", oBase);
		Set(oAdvice, "m_sndPopUpAppearSound", new AudioClip { name = "PopUp" });

		GameObject[] aoContents = new GameObject[(int)AdviceManager.AdviceType.COUNT];
		for (int i = 0; i < aoContents.Length; i++)
		{
			aoContents[i] = Make<BoxCollider>(((AdviceManager.AdviceType)i).ToString(), oBase).gameObject;
		}
		foreach (FieldInfo f in typeof(AdviceManager).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
		{
			GameObject oParent = CardOf(f.Name) == AdviceManager.AdviceType.COUNT ? oBase : aoContents[(int)CardOf(f.Name)];
			if (f.FieldType == typeof(GameObject) && f.Name != "m_oAdviceBase" && !f.Name.EndsWith("Bkg"))
				f.SetValue(oAdvice, Make<BoxCollider>(f.Name, oParent).gameObject);
			else if (f.FieldType == typeof(sGUILabel) || f.FieldType == typeof(sGUIImage))
				f.SetValue(oAdvice, Make<Transform>(f.Name, oParent).gameObject.AddComponent(f.FieldType));
		}
		Set(oAdvice, "m_oAdviceBkg", WithClips("m_oAdviceBkg", oBase, "GUI_AD_PopUp_Out"));
		Set(oAdvice, "m_oAdviceFuelBkg", WithClips("m_oAdviceFuelBkg", oBase, "GUI_AD_PopUp_Out"));
		Set(oAdvice, "m_oAdviceNewBkg", WithClips("m_oAdviceNewBkg", oBase, "GUI_AD_PopUp_Out"));
		Set(oAdvice, "m_oAdvicePowerUpBkg", WithClips("m_oAdvicePowerUpBkg", oBase, "GUI_AD_PopUp_Out_Wiki"));
		Set(oAdvice, "m_oAdviceWikiBkg", WithClips("m_oAdviceWikiBkg", oBase, "GUI_AD_PopUp_Out_Wiki"));
		Set(oAdvice, "m_aoAdviceButtons", new GameObject[] { Make<BoxCollider>("YesOk", oBase).gameObject, Make<BoxCollider>("NoCancel", oBase).gameObject });
		GameObject oEnemy = aoContents[(int)AdviceManager.AdviceType.ENEMY_WIKI], oTower = aoContents[(int)AdviceManager.AdviceType.TOWER_WIKI];
		Set(oAdvice, "m_aoEnemySuggestTowers", new TPSprite[] { Make<TPSprite>("SuggestTower0", oEnemy), Make<TPSprite>("SuggestTower1", oEnemy) });
		Set(oAdvice, "m_oTowerUpgradeButtons", new TPSprite[] { Make<TPSprite>("UpgradeButton0", oTower), Make<TPSprite>("UpgradeButton1", oTower) });

		// The advices share one title, sub-title, message and image, shown over their backgrounds.
		sGUILabel oTitle = Make<sGUILabel>("Title", oBase), oSubTitle = Make<sGUILabel>("SubTitle", oBase);
		sGUIMultipleLineLabel oMessage = Make<sGUIMultipleLineLabel>("Message", oBase);
		sGUIImage oImage = Make<sGUIImage>("Image", oBase);
		string[] asBkgs = { "m_oAdviceBkg", "m_oAdviceBkg", "m_oAdviceBkg", "m_oAdviceBkg", "m_oAdviceBkg", "m_oAdviceFuelBkg", "m_oAdviceFuelBkg",
			"m_oAdviceNewBkg", "m_oAdviceNewBkg", "m_oAdvicePowerUpBkg", "m_oAdviceBkg", "m_oAdviceWikiBkg", "m_oAdviceWikiBkg" };
		AdviceManager.AdviceInfo[] aoInfos = new AdviceManager.AdviceInfo[(int)AdviceManager.AdviceType.COUNT];
		for (int i = 0; i < aoInfos.Length; i++)
		{
			aoInfos[i] = new AdviceManager.AdviceInfo();
			aoInfos[i].m_eAdviceType = (AdviceManager.AdviceType)i;
			aoInfos[i].m_aoAdviceObjects = new GameObject[] { Get<GameObject>(oAdvice, asBkgs[i]), aoContents[i] };
			aoInfos[i].m_oTitleLabel = oTitle;
			aoInfos[i].m_oSubTitleLabel = oSubTitle;
			aoInfos[i].m_oMessageLabel = oMessage;
			aoInfos[i].m_oCustomImage = oImage;
		}
		// The tower card and the tower store both show the price and its title.
		foreach (AdviceManager.AdviceType eType in new[] { AdviceManager.AdviceType.TOWER_WIKI, AdviceManager.AdviceType.TOWER_STORE })
			aoInfos[(int)eType].m_aoAdviceObjects = aoInfos[(int)eType].m_aoAdviceObjects.Concat(new[] {
				Get<sGUILabel>(oAdvice, "m_oTowerPriceTitleLabel").gameObject, Get<sGUILabel>(oAdvice, "m_oTowerPriceLabel").gameObject }).ToArray();
		Set(oAdvice, "m_aoAdvicesInfo", aoInfos);
		foreach (Collider oCollider in oBase.GetComponentsInChildren<Collider>())
			oCollider.enabled = false;
		Get<GameObject>(oAdvice, "m_oPlusButton").SetActive(false);
		Get<GameObject>(oAdvice, "m_oMinusButton").SetActive(false);
		foreach (AdviceManager.AdviceInfo oInfo in aoInfos)
			foreach (GameObject go in oInfo.m_aoAdviceObjects)
				go.SetActiveRecursively(false);
		return oAdvice;
	}

	/// <summary>The wiki card or store whose content holds the object of this field; COUNT for the base, which also holds the price labels that two advices share.</summary>
	static AdviceManager.AdviceType CardOf(string sField)
	{
		if (sField.Contains("Suggested"))
			return AdviceManager.AdviceType.ENEMY_WIKI;
		if (sField.Contains("TowerPrice"))
			return AdviceManager.AdviceType.COUNT;
		if (sField.Contains("Tower") || sField.Contains("SelectionSign"))
			return AdviceManager.AdviceType.TOWER_WIKI;
		if (sField.Contains("StorePack"))
			return AdviceManager.AdviceType.TOWER_STORE;
		if (sField.Contains("PU"))
			return AdviceManager.AdviceType.POWERUP;
		foreach (string sPart in new string[] { "Type", "Energy", "Barrier", "Speed", "Damage" })
			if (sField.Contains(sPart))
				return AdviceManager.AdviceType.ENEMY_WIKI;
		return AdviceManager.AdviceType.COUNT;
	}

	/// <summary>
	/// The localization objects: the Localization store with its manager, the language demo, one font
	/// object for each language and a localized text mesh showing the key.
	/// </summary>
	public static LocalizedTextMesh BuildLocalization(string sKey)
	{
		GameObject go = new GameObject("Localization");
		go.AddComponent<Localization>();
		go.AddComponent<LocalizationManager>();
		go.AddComponent<LangDemo>();

		GameObject oFonts = Inactive("Fonts");
		LocalizationFonts oLocFonts = oFonts.AddComponent<LocalizationFonts>();
		LanguageCode[] aeCodes = { LanguageCode.en, LanguageCode.es, LanguageCode.pr, LanguageCode.ro, LanguageCode.jp };
		LocalizationFonts.LangFont[] aoFonts = new LocalizationFonts.LangFont[aeCodes.Length];
		for (int i = 0; i < aeCodes.Length; i++)
		{
			aoFonts[i].m_oFont = new GameObject("Font_" + aeCodes[i]);
			aoFonts[i].m_oFont.transform.parent = oFonts.transform;
			aoFonts[i].m_eLaguageCode = aeCodes[i];
		}
		Set(oLocFonts, "m_aoLanguagesFonts", aoFonts);
		oFonts.SetActive(true);

		GameObject oText = Inactive("LocalizedText");
		LocalizedTextMesh oMesh = oText.AddComponent<LocalizedTextMesh>();
		oMesh.keyValue = sKey;
		oText.SetActive(true);
		return oMesh;
	}
}
