/*
 * Drives AdviceManager frame by frame and reads its private fields by name to check which advice
 * is on screen, what its labels read and when the show and hide events fire. The base SceneTest
 * constructor resets the engine before this constructor builds a fresh advice scene. This
 * constructor then logs OnAdviceShow and OnAdviceHide into one list and runs a frame, so every
 * test starts one frame in. Field, Label and Info are thin readers over the manager's members, and
 * Shown is the main check of what the player sees.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class AdviceTests : SceneTest
{
	readonly AdviceManager m_oAdvice;
	/// <summary>
	/// Tests compare this list as a whole, which pins down both the number of events and their
	/// order.
	/// </summary>
	readonly List<string> m_asEvents = new List<string>();

	public AdviceTests()
	{
		m_oAdvice = Scene.BuildAdvice();
		m_oAdvice.OnAdviceShow += () => m_asEvents.Add("show");
		m_oAdvice.OnAdviceHide += () => m_asEvents.Add("hide");
		// This frame is the first of the two that CollidersAreEnabledAfterTwoActiveFrames counts
		// on.
		Frames(1);
	}

	/// <summary>
	/// Field names are passed as strings, so they must match the manager's own member names
	/// exactly.
	/// </summary>
	T Field<T>(string sField) { return Scene.Get<T>(m_oAdvice, sField); }
	string Label(string sField) { return Field<sGUILabel>(sField).Text; }
	/// <summary>
	/// Indexes the array by the enum's integer value, so this relies on m_aoAdvicesInfo being laid
	/// out in AdviceType order. With any other order it returns another advice's entry.
	/// </summary>
	AdviceManager.AdviceInfo Info(AdviceManager.AdviceType eType) { return Field<AdviceManager.AdviceInfo[]>("m_aoAdvicesInfo")[(int)eType]; }

	/// <summary>The advice types whose objects are active.</summary>
	AdviceManager.AdviceType[] Shown()
	{
		// The second object of each entry is the visible marker, and array order is kept. One
		// advice on screen gives a one-element array, and none gives an empty one.
		return Field<AdviceManager.AdviceInfo[]>("m_aoAdvicesInfo").Where(i => i.m_aoAdviceObjects[1].activeInHierarchy).Select(i => i.m_eAdviceType).ToArray();
	}

	[Fact]
	public void YesNoShowsItsObjectsWithTheMessageInLinesThenNoPlaysTheWholeOutClipAndCallsBack()
	{
		bool bNo = false;
		// The 34-letter word cannot fit on one line, so the expected text splits it with a hyphen
		// after its 24th letter.
		m_oAdvice.ShowAdviceYN("Build?", "Build a tower Supercalifragilisticexpialidocious now", () => { }, () => bNo = true);
		Frames(2);
		AdviceManager.AdviceInfo oInfo = Info(AdviceManager.AdviceType.YES_NO);
		// Two frames in, the in clip is still playing and no show event has fired yet.
		Assert.Empty(m_asEvents);
		Assert.Equal(new[] { AdviceManager.AdviceType.YES_NO }, Shown());
		Assert.True(m_oAdvice.animation.IsPlaying("GUI_AD_PopUp_In"));
		Assert.Equal("Build?", oInfo.m_oTitleLabel.Text);
		Assert.Equal(0.75f, oInfo.m_oTitleLabel.FontSize);
		Assert.Equal("Build a tower\nSupercalifragilisticexpi-\nalidocious now", oInfo.m_oMessageLabel.Text);
		// Together with the two frames above, this makes ClipFrames frames since the call, the
		// whole in clip, and only then does the show event arrive.
		Frames(Scene.ClipFrames - 2);
		Assert.Equal(new[] { "show" }, m_asEvents);

		// The No callback runs at once, before any frame, while the YES_NO objects stay up for the
		// out clip.
		m_oAdvice.NoCancel_Pressed();
		Assert.True(bNo);
		Assert.True(m_oAdvice.animation.IsPlaying("GUI_AD_PopUp_Out"));
		// Both requests come while the out clip plays. The asserts below expect the Confirm to
		// wait and then appear, and the Combo never to show.
		m_oAdvice.ShowAdviceConfirm("Next", "Waits for the out clip", () => { });
		m_oAdvice.ShowAdviceCombo("Combo", "Ignored while a clip plays", () => { }, null);
		// ClipFrames - 3 frames after the press, YES_NO is still up with no hide event. The three
		// frames after that complete the out clip.
		Frames(Scene.ClipFrames - 3);
		Assert.Equal(new[] { AdviceManager.AdviceType.YES_NO }, Shown());
		Assert.Equal(new[] { "show" }, m_asEvents);
		Frames(3);
		Assert.Equal(new[] { "show", "hide" }, m_asEvents);
		Assert.Equal(new[] { AdviceManager.AdviceType.CONFIRM }, Shown());
		// oInfo is still the YES_NO entry, yet its title reads the Confirm title, so in this scene
		// the two entries share one title label.
		Assert.Equal("Next", oInfo.m_oTitleLabel.Text);
	}

	[Theory]
	[InlineData(AdviceManager.AdviceType.CONFIRM)]
	[InlineData(AdviceManager.AdviceType.WAIT)]
	[InlineData(AdviceManager.AdviceType.COMBO)]
	[InlineData(AdviceManager.AdviceType.CONGRATULATION)]
	[InlineData(AdviceManager.AdviceType.FUEL_STORE)]
	[InlineData(AdviceManager.AdviceType.TOWER_STORE)]
	public void EachAdviceShowsItsOwnObjectsWithItsTitleAndMessage(AdviceManager.AdviceType eType)
	{
		// The one texture goes to the three kinds that take an image, so Assert.Same can check
		// that it reaches the custom image.
		Texture oTexture = new Texture();
		string sMessage = "Well done";
		switch (eType)
		{
			case AdviceManager.AdviceType.CONFIRM: m_oAdvice.ShowAdviceConfirm("Title", sMessage, () => { }); break;
			case AdviceManager.AdviceType.WAIT: m_oAdvice.ShowAdviceWait("Title", sMessage); break;
			case AdviceManager.AdviceType.COMBO: m_oAdvice.ShowAdviceCombo("Title", sMessage, () => { }, oTexture); break;
			case AdviceManager.AdviceType.CONGRATULATION: m_oAdvice.ShowCongratulationAdvice("Title", "Level 3", sMessage, () => { }, oTexture, 0.6f, 0.4f); break;
			// The fuel store call takes no message, so its fixed prompt becomes the expected text.
			case AdviceManager.AdviceType.FUEL_STORE: m_oAdvice.ShowAdviceFuelStore("Title", () => { }, () => { }); sMessage = "How much fuel do you want to buy?"; break;
			case AdviceManager.AdviceType.TOWER_STORE: m_oAdvice.ShowTowerStoreAdvice("Title", 300, sMessage, () => { }, () => { }, oTexture, 0.6f, 0.4f); break;
		}
		Frames(Scene.ClipFrames);
		AdviceManager.AdviceInfo oInfo = Info(eType);
		Assert.Equal(new[] { eType }, Shown());
		Assert.Equal(new[] { "show" }, m_asEvents);
		Assert.Equal("Title", oInfo.m_oTitleLabel.Text);
		// Replace undoes the line wrapping, so only the words are compared.
		Assert.Equal(sMessage, oInfo.m_oMessageLabel.Text.Replace("\n", " "));
		if (eType == AdviceManager.AdviceType.CONGRATULATION)
			Assert.Equal("Level 3", oInfo.m_oSubTitleLabel.Text);
		if (eType == AdviceManager.AdviceType.COMBO || eType == AdviceManager.AdviceType.CONGRATULATION || eType == AdviceManager.AdviceType.TOWER_STORE)
			Assert.Same(oTexture, oInfo.m_oCustomImage.MainTexture);
		// For combo and congratulation the image must also be switched on; for the tower store
		// only its texture is checked.
		if (eType == AdviceManager.AdviceType.COMBO || eType == AdviceManager.AdviceType.CONGRATULATION)
			Assert.True(oInfo.m_oCustomImage.gameObject.activeSelf);
		if (eType == AdviceManager.AdviceType.TOWER_STORE)
		{
			Assert.Equal(new[] { "300", "Coin packs", "Small pack" }, new[] { Label("m_oTowerPriceLabel"), Label("m_oTowerPriceTitleLabel"), Label("m_oStorePack0Label") });
			Assert.True(Field<sGUILabel>("m_oTowerPriceLabel").gameObject.activeInHierarchy);
			Assert.True(Field<sGUILabel>("m_oTowerPriceTitleLabel").gameObject.activeInHierarchy);
		}
	}

	[Theory]
	[InlineData(AdviceManager.AdviceType.TOWER_WIKI)]
	[InlineData(AdviceManager.AdviceType.PLUS_MINUS)]
	[InlineData(AdviceManager.AdviceType.TOWER_STORE)]
	public void AnAdviceShownAfterAYesNoWritesItsTitleAndImageOnItsOwnEntry(AdviceManager.AdviceType eType)
	{
		// The YES_NO image is nulled, and the tested entry gets its own fresh label and image. A
		// later write that still goes through the YES_NO entry, or through objects shared with it,
		// then shows as a failure or a mismatch.
		Info(AdviceManager.AdviceType.YES_NO).m_oCustomImage = null;
		AdviceManager.AdviceInfo oInfo = Info(eType);
		oInfo.m_oTitleLabel = new GameObject("OwnTitle").AddComponent<sGUILabel>();
		oInfo.m_oCustomImage = new GameObject("OwnImage").AddComponent<sGUIImage>();
		m_oAdvice.ShowAdviceYN("Build?", "Now", () => { }, null);
		Frames(Scene.ClipFrames);
		// Yes followed by ClipFrames frames lets the YES_NO advice go fully before the next one is
		// asked for.
		m_oAdvice.YesOkConfirm_Pressed();
		Frames(Scene.ClipFrames);
		Texture oTexture = new Texture();
		if (eType == AdviceManager.AdviceType.TOWER_WIKI)
			m_oAdvice.ShowAdviceTower(WikiSystem.GetTowerFromID(0), () => { });
		else if (eType == AdviceManager.AdviceType.PLUS_MINUS)
			m_oAdvice.ShowAdvicePlusMinus("Rapid Tower", "How many?", v => { }, null, 1, 0, 2, oTexture, 5);
		else
			m_oAdvice.ShowTowerStoreAdvice("Rapid Tower", 300, "Buy", () => { }, () => { }, oTexture, 0.6f, 0.4f);
		Frames(Scene.ClipFrames);
		Assert.Equal(new[] { eType }, Shown());
		// The tower wiki call passes no texture, so for it only the title is checked.
		Assert.Equal("Rapid Tower", oInfo.m_oTitleLabel.Text);
		if (eType != AdviceManager.AdviceType.TOWER_WIKI)
			Assert.Same(oTexture, oInfo.m_oCustomImage.MainTexture);
	}

	[Fact]
	public void PlusMinusStaysWithinItsBoundsAndYesHandsTheValueOn()
	{
		int iChosen = -1;
		// The asserts below bear out a floor of 0 and a ceiling of 2, with 5 shown as the price;
		// null leaves out the image.
		m_oAdvice.ShowAdvicePlusMinus("Fuel", "How many?", v => iChosen = v, null, 1, 0, 2, null, 5);
		Frames(2);
		Assert.Equal(new[] { AdviceManager.AdviceType.PLUS_MINUS }, Shown());
		Assert.Equal("Price: 5", Label("m_oPriceLabel"));
		// Three presses run past the ceiling: the value stays at 2 and the plus button is hidden.
		for (int i = 0; i < 3; i++)
			m_oAdvice.Plus_Pressed();
		Assert.Equal("2", Label("m_oQuantityLabel"));
		Assert.False(Field<GameObject>("m_oPlusButton").activeSelf);
		// Three presses down from 2 stop at 0, hide minus and bring plus back.
		for (int i = 0; i < 3; i++)
			m_oAdvice.Minus_Pressed();
		Assert.Equal("0", Label("m_oQuantityLabel"));
		Assert.False(Field<GameObject>("m_oMinusButton").activeSelf);
		Assert.True(Field<GameObject>("m_oPlusButton").activeSelf);
		m_oAdvice.Plus_Pressed();
		// From 0, one plus gives 1, which Yes hands to the callback. Unlike No in the first test,
		// the objects are inactive at once, with no frames run.
		m_oAdvice.YesOkConfirm_Pressed();
		Assert.Equal(1, iChosen);
		Assert.Empty(Shown());
	}

	[Fact]
	public void EnemyCardFillsItsLabelsAndIcons()
	{
		// Damage 0 and the barrier flag drive the infinite-damage icon and the barrier marker. The
		// text asserts expect the TOW_0 key to resolve to the Rapid Tower texts.
		Wiki.EnemyWiki oEnemy = new Wiki.EnemyWiki { m_sNameKey = "TOW_0", m_iHitPoints = 120, m_isBarrier = true, m_iDamage = 0,
			m_fMoveAnimationFPS = 3.0f, m_sBestTowerKey = "TOW_0", m_sWorstTowerKey = "TOW_1", m_eBestTower = new[] { Wiki.TowerType.TOW_1 } };
		m_oAdvice.ShowAdviceEnemy(oEnemy, () => { });
		Frames(2);
		Assert.Equal(new[] { AdviceManager.AdviceType.ENEMY_WIKI }, Shown());
		Assert.Equal("Rapid Tower", Info(AdviceManager.AdviceType.ENEMY_WIKI).m_oTitleLabel.Text);
		Assert.Equal("Fires quickly at nearby enemies.", Info(AdviceManager.AdviceType.ENEMY_WIKI).m_oMessageLabel.Text.Replace("\n", " "));
		// Energy shows the 120 hit points, and the damage text stays empty when damage is 0. The
		// suggested towers text joins the names behind the best and worst tower keys.
		Assert.Equal(new[] { "Rapid Tower", "120", "", "Rapid Tower Long-Range Tower" },
			new[] { Label("m_oTypeLabel"), Label("m_oEnergyLabel"), Label("m_oDamageLabel"), Label("m_oSuggestedTowersLabel") });
		Assert.True(Field<sGUIImage>("m_oInfiniteDamage").gameObject.activeSelf);
		Assert.True(Field<GameObject>("m_oBarrier").activeSelf);
		Assert.False(Field<GameObject>("m_oSpeed").activeSelf);
		// The single entry in m_eBestTower lights the first icon with that tower's sprite name and
		// leaves the second icon's renderer off.
		TPSprite[] aoTowers = Field<TPSprite[]>("m_aoEnemySuggestTowers");
		Assert.True(aoTowers[0].renderer.enabled);
		Assert.Equal("TOW_1_PR", aoTowers[0].spriteName);
		Assert.False(aoTowers[1].renderer.enabled);
	}

	[Fact]
	public void TowerCardShowsItsStatsAndUpgradeIcons()
	{
		m_oAdvice.ShowAdviceTower(WikiSystem.GetTowerFromID(0), () => { });
		Frames(2);
		Assert.Equal(new[] { AdviceManager.AdviceType.TOWER_WIKI }, Shown());
		Assert.Equal("Rapid Tower", Info(AdviceManager.AdviceType.TOWER_WIKI).m_oTitleLabel.Text);
		Assert.Equal(new[] { "10", "100" }, new[] { Label("m_oTowerDamage"), Label("m_oTowerPriceLabel") });
		Assert.True(Field<sGUILabel>("m_oTowerPriceLabel").gameObject.activeInHierarchy);
		Assert.True(Field<GameObject>("m_oTowerFrequency").activeSelf);
		Assert.False(Field<GameObject>("m_oTowerRadius").activeSelf);
		TPSprite[] aoButtons = Field<TPSprite[]>("m_oTowerUpgradeButtons");
		Assert.Equal(new[] { true, false }, aoButtons.Select(b => b.renderer.enabled));
		Assert.Equal(new[] { "Mod_Freq___", "Mod_Range___" }, aoButtons.Select(b => b.spriteName));
	}

	[Fact]
	public void PowerUpCardShowsItsCost()
	{
		m_oAdvice.ShowAdvicePowerUp(new Wiki.PowerUpWiki { m_sNameKey = "TOW_1", m_iCost = 30 }, () => { });
		Frames(2);
		Assert.Equal(new[] { AdviceManager.AdviceType.POWERUP }, Shown());
		Assert.Equal("Long-Range Tower", Info(AdviceManager.AdviceType.POWERUP).m_oTitleLabel.Text);
		Assert.Equal("30", Label("m_oPUNumLabel"));
	}

	[Fact]
	public void UpdateTowerInfoReadsTheTowersFromTheDataFile()
	{
		TPSprite[] aoButtons = Field<TPSprite[]>("m_oTowerUpgradeButtons");
		// Called with no advice shown. Indexes 2 and 3 give the same stats and differ only in the
		// first upgrade icon; index 4 gives 25 and 250, with the radius marker instead of the
		// frequency one.
		m_oAdvice.UpdateTowerInfo(2);
		Assert.Equal(new[] { "10", "100" }, new[] { Label("m_oTowerDamage"), Label("m_oTowerPriceLabel") });
		Assert.True(Field<GameObject>("m_oTowerFrequency").activeSelf);
		Assert.False(Field<GameObject>("m_oTowerRadius").activeSelf);
		Assert.Equal(new[] { false, false }, aoButtons.Select(b => b.renderer.enabled));
		m_oAdvice.UpdateTowerInfo(3);
		Assert.Equal(new[] { "10", "100" }, new[] { Label("m_oTowerDamage"), Label("m_oTowerPriceLabel") });
		Assert.Equal(new[] { true, false }, aoButtons.Select(b => b.renderer.enabled));
		m_oAdvice.UpdateTowerInfo(4);
		Assert.Equal(new[] { "25", "250" }, new[] { Label("m_oTowerDamage"), Label("m_oTowerPriceLabel") });
		Assert.False(Field<GameObject>("m_oTowerFrequency").activeSelf);
		Assert.True(Field<GameObject>("m_oTowerRadius").activeSelf);
		Assert.Equal(new[] { false, false }, aoButtons.Select(b => b.renderer.enabled));
	}

	[Fact]
	public void CollidersAreEnabledAfterTwoActiveFrames()
	{
		// The WAIT advice is never shown here, yet the collider on its marker object is expected
		// to turn on as well.
		Collider oYes = Field<GameObject[]>("m_aoAdviceButtons")[0].collider;
		Collider oWait = Info(AdviceManager.AdviceType.WAIT).m_aoAdviceObjects[1].collider;
		Assert.False(oYes.enabled);
		Frames(1);
		Assert.True(oYes.enabled);
		Assert.True(oWait.enabled);
	}

	[Fact]
	public void DiscardAdviceWithoutOutAnimationLogsAndDoesNothing()
	{
		GameObject oBkg = Field<GameObject>("m_oAdviceBkg");
		// The old Animation is removed at once and an empty one added, and the test expects this
		// to leave DiscardAdvice with no out clip to play.
		Object.DestroyImmediate(oBkg.animation);
		oBkg.AddComponent<Animation>();
		List<string> asLog = new List<string>();
		Application.logMessageReceived += (s, t, e) => asLog.Add(s);
		m_oAdvice.ShowAdviceConfirm("Title", "Message", () => { });
		Frames(Scene.ClipFrames);
		// With no out clip the discard only logs: the Confirm stays on screen and no hide event
		// follows.
		m_oAdvice.DiscardAdvice();
		Frames(2);
		Assert.Contains("Animation NULL!!! DiscardAdvice", asLog);
		Assert.Equal(new[] { AdviceManager.AdviceType.CONFIRM }, Shown());
		Assert.Equal(new[] { "show" }, m_asEvents);
	}
}
