/*
 * Receives pointer events from level-select, wiki, in-game, pause, start, final-screen,
 * advice-dialog, credits and main-menu buttons through public handler methods. Each handler takes
 * the GameObject involved and is named after a button and an event (OnMouseDown, OnMouseUp,
 * OnMouseEnter or OnMouseExit). Beside them sits a block of public int fields hidden from the
 * Inspector, whose names repeat a handler's name followed by a parameter name and par0. The
 * handlers shown neither read nor write those fields nor call each other, so no call order is
 * required among them.
 */
#region LIBRARIES
using UnityEngine;
#endregion

/// <summary>
/// Derives from MonoBehaviour, so it has to sit on a GameObject before Unity sends it
/// OnApplicationQuit; the public handlers are ordinary instance methods and can be invoked on any
/// instance.
/// </summary>
public class Actions_Menu :	MonoBehaviour
{
	#region PARAMETERS
    // level buttons
	[HideInInspector]
	public int iLevel_Button_0_OnMouseDown_iLevelButton_par0;
	/// <summary>
	/// The Level_Button fields run from index 0 to 10, eleven in all, one for each
	/// Level_Button_N_OnMouseDown handler; they have no initializer, but an int field defaults to
	/// 0, the same value the =0 fields below set explicitly.
	/// </summary>
	[HideInInspector]
	public int iLevel_Button_1_OnMouseDown_iLevelButton_par0;
	[HideInInspector]
	public int iLevel_Button_2_OnMouseDown_iLevelButton_par0;
	[HideInInspector]
	public int iLevel_Button_3_OnMouseDown_iLevelButton_par0;
	[HideInInspector]
	public int iLevel_Button_4_OnMouseDown_iLevelButton_par0;
	[HideInInspector]
	public int iLevel_Button_5_OnMouseDown_iLevelButton_par0;
	[HideInInspector]
	public int iLevel_Button_6_OnMouseDown_iLevelButton_par0;
	[HideInInspector]
	public int iLevel_Button_7_OnMouseDown_iLevelButton_par0;
	[HideInInspector]
	public int iLevel_Button_8_OnMouseDown_iLevelButton_par0;
	[HideInInspector]
	public int iLevel_Button_9_OnMouseDown_iLevelButton_par0;
	[HideInInspector]
	public int iLevel_Button_10_OnMouseDown_iLevelButton_par0;
    ///////////////////////////
    
    // --- VARIABLES ---
    [HideInInspector]
    public int iLevelButton_1_OnMouseUp_iLevelButton_par0=0;
    /// <summary>
    /// The LevelButton fields cover indices 0 to 23 in three separate runs: 1 to 17 here, then 0
    /// after them, then 18 to 23 after the wiki block; each name matches a LevelButton_N_OnMouseUp
    /// handler.
    /// </summary>
    [HideInInspector]
    public int iLevelButton_2_OnMouseUp_iLevelButton_par0=0;
    [HideInInspector]
    public int iLevelButton_3_OnMouseUp_iLevelButton_par0=0;
    [HideInInspector]
    public int iLevelButton_4_OnMouseUp_iLevelButton_par0=0;
    [HideInInspector]
    public int iLevelButton_5_OnMouseUp_iLevelButton_par0=0;
    [HideInInspector]
    public int iLevelButton_6_OnMouseUp_iLevelButton_par0=0;
    [HideInInspector]
    public int iLevelButton_7_OnMouseUp_iLevelButton_par0=0;
    [HideInInspector]
    public int iLevelButton_8_OnMouseUp_iLevelButton_par0=0;
	/// <summary>
	/// HideInInspector only hides a field from the Inspector; because these fields are public,
	/// Unity still serializes them, so a value saved in a scene or prefab replaces the =0
	/// initializer when the object loads.
	/// </summary>
	[HideInInspector]
	public int iLevelButton_9_OnMouseUp_iLevelButton_par0=0;
	[HideInInspector]
	public int iLevelButton_10_OnMouseUp_iLevelButton_par0=0;
    [HideInInspector]
    public int iLevelButton_11_OnMouseUp_iLevelButton_par0=0;
	[HideInInspector]
	public int iLevelButton_12_OnMouseUp_iLevelButton_par0=0;
	[HideInInspector]
	public int iLevelButton_13_OnMouseUp_iLevelButton_par0=0;
	[HideInInspector]
	public int iLevelButton_14_OnMouseUp_iLevelButton_par0=0;
	[HideInInspector]
	public int iLevelButton_15_OnMouseUp_iLevelButton_par0=0;
	[HideInInspector]
	public int iLevelButton_16_OnMouseUp_iLevelButton_par0=0;
	[HideInInspector]
	public int iLevelButton_17_OnMouseUp_iLevelButton_par0=0;
	[HideInInspector]
	public int iLevelButton_0_OnMouseUp_iLevelButton_par0=0;
    
	// wiki //
	[HideInInspector]
    public int iWikiEnemyButton_0_OnMouseDown_iEnemyIndex_par0=0;
	/// <summary>
	/// The seventeen enemy fields, indices 0 to 16, each pair with a WikiEnemyButton_N_OnMouseDown
	/// handler, with iEnemyIndex as the parameter part of the name.
	/// </summary>
	[HideInInspector]
	public int iWikiEnemyButton_1_OnMouseDown_iEnemyIndex_par0=0;
	[HideInInspector]
	public int iWikiEnemyButton_2_OnMouseDown_iEnemyIndex_par0=0;
	[HideInInspector]
	public int iWikiEnemyButton_3_OnMouseDown_iEnemyIndex_par0=0;
	[HideInInspector]
	public int iWikiEnemyButton_4_OnMouseDown_iEnemyIndex_par0=0;
	[HideInInspector]
	public int iWikiEnemyButton_5_OnMouseDown_iEnemyIndex_par0=0;
	[HideInInspector]
	public int iWikiEnemyButton_6_OnMouseDown_iEnemyIndex_par0=0;
	[HideInInspector]
	public int iWikiEnemyButton_7_OnMouseDown_iEnemyIndex_par0=0;
	[HideInInspector]
	public int iWikiEnemyButton_8_OnMouseDown_iEnemyIndex_par0=0;
    [HideInInspector]
    public int iWikiEnemyButton_9_OnMouseDown_iEnemyIndex_par0=0;
    [HideInInspector]
    public int iWikiEnemyButton_10_OnMouseDown_iEnemyIndex_par0=0;
    [HideInInspector]
    public int iWikiEnemyButton_11_OnMouseDown_iEnemyIndex_par0=0;
    [HideInInspector]
	public int iWikiEnemyButton_12_OnMouseDown_iEnemyIndex_par0=0;
	[HideInInspector]
	public int iWikiEnemyButton_13_OnMouseDown_iEnemyIndex_par0=0;
	[HideInInspector]
	public int iWikiEnemyButton_14_OnMouseDown_iEnemyIndex_par0=0;
	[HideInInspector]
	public int iWikiEnemyButton_15_OnMouseDown_iEnemyIndex_par0=0;
	[HideInInspector]
	public int iWikiEnemyButton_16_OnMouseDown_iEnemyIndex_par0=0;
	/// <summary>
	/// The nine tower fields, indices 0 to 8, each pair with a WikiTowerButton_N_OnMouseDown
	/// handler, with iTowerIndex as the parameter part of the name.
	/// </summary>
	[HideInInspector]
    public int iWikiTowerButton_0_OnMouseDown_iTowerIndex_par0=0;
	[HideInInspector]
	public int iWikiTowerButton_1_OnMouseDown_iTowerIndex_par0=0;
	[HideInInspector]
	public int iWikiTowerButton_2_OnMouseDown_iTowerIndex_par0=0;
	[HideInInspector]
	public int iWikiTowerButton_3_OnMouseDown_iTowerIndex_par0=0;
	[HideInInspector]
	public int iWikiTowerButton_4_OnMouseDown_iTowerIndex_par0=0;
	[HideInInspector]
	public int iWikiTowerButton_5_OnMouseDown_iTowerIndex_par0=0;
	[HideInInspector]
	public int iWikiTowerButton_6_OnMouseDown_iTowerIndex_par0=0;
	[HideInInspector]
	public int iWikiTowerButton_7_OnMouseDown_iTowerIndex_par0=0;
	[HideInInspector]
	public int iWikiTowerButton_8_OnMouseDown_iTowerIndex_par0=0;
    ///////////////////////////
    [HideInInspector]
    public int iLevelButton_18_OnMouseUp_iLevelButton_par0=0;
    /// <summary>
    /// This last run of LevelButton fields, 18 to 23, matches the LevelButton_18 to LevelButton_23
    /// OnMouseUp handlers declared near the end of the class.
    /// </summary>
    [HideInInspector]
    public int iLevelButton_19_OnMouseUp_iLevelButton_par0=0;
    [HideInInspector]
    public int iLevelButton_20_OnMouseUp_iLevelButton_par0=0;
    [HideInInspector]
    public int iLevelButton_21_OnMouseUp_iLevelButton_par0=0;
    [HideInInspector]
    public int iLevelButton_22_OnMouseUp_iLevelButton_par0=0;
	[HideInInspector]
	public int iLevelButton_23_OnMouseUp_iLevelButton_par0=0;
    ///////////////////////////
	#endregion
	
	private static Actions_Menu	s_Instance	= null;
    
    /// <summary>
    /// Unity sends this message to every active MonoBehaviour before the application quits; with an
    /// empty body, quitting triggers nothing in this class.
    /// </summary>
    private void OnApplicationQuit()
    {

    }

    /// <summary>
    /// Final-screen handlers are spread through the class: replay here, then next level and menu
    /// further down, all on OnMouseDown.
    /// </summary>
    public void FinalInterface_ReplayButton_OnMouseDown(GameObject obj)
    {

    }

    ///////////////////////////

    public void Tutorial_SkipButton_OnMouseDown(GameObject obj)
    {

    }

    /// <summary>
    /// Level_Button_0 to Level_Button_10 take OnMouseDown, while the LevelButton_0 to
    /// LevelButton_23 handlers further down take OnMouseUp; the two families differ only by the
    /// underscore after Level, so check which one is meant when referring to a handler by name.
    /// </summary>
    public void Level_Button_0_OnMouseDown(GameObject obj)
    {

    }
    public void Level_Button_1_OnMouseDown(GameObject obj)
    {

    }
    public void Level_Button_2_OnMouseDown(GameObject obj)
    {

    }
    public void Level_Button_3_OnMouseDown(GameObject obj)
    {

    }
    public void Level_Button_4_OnMouseDown(GameObject obj)
    {

    }
    public void Level_Button_5_OnMouseDown(GameObject obj)
    {

    }
    public void Level_Button_6_OnMouseDown(GameObject obj)
    {

    }
    public void Level_Button_7_OnMouseDown(GameObject obj)
    {

    }
    public void Level_Button_8_OnMouseDown(GameObject obj)
    {

    }

    /// <summary>
    /// The pause button handler sits among the level handlers; the pause screen's own buttons are
    /// the PauseInterface handlers further down.
    /// </summary>
    public void Ingame_PauseButton_OnMouseDown(GameObject obj)
    {

    }

    public void Level_Button_9_OnMouseDown(GameObject obj)
    {

    }

    /// <summary>
    /// One of the in-game handlers, along with the pause button, power-up selection and tower
    /// selection handlers.
    /// </summary>
    public void Ingame_SkipToNextWave_OnMouseDown(GameObject obj)
    {

    }

    /// <summary>
    /// The start screen's tower selection takes OnMouseUp, unlike the in-game tower selection
    /// further down, which has handlers for all four pointer events.
    /// </summary>
    public void StartInterface_TowerSelectionButton_OnMouseUp(GameObject obj)
    {

    }
    ///////////////////////////

    public void Level_Button_10_OnMouseDown(GameObject obj)
    {

    }

    ///////////////////////////

    public void LevelButton_1_OnMouseUp(GameObject obj)
    {

    }
    /// <summary>
    /// LevelButton_1 to LevelButton_17 run in order here; LevelButton_0 is declared after the
    /// power-up handlers, and 18 to 23 near the end of the class.
    /// </summary>
    public void LevelButton_2_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_3_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_4_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_5_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_6_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_7_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_8_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_9_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_10_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_11_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_12_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_13_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_14_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_15_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_16_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_17_OnMouseUp(GameObject obj)
    {

    }

    /// <summary>
    /// Five Advice_Button handlers, all on OnMouseDown: Confirm, NoCancel, YesOk, Minus and Plus.
    /// </summary>
    public void Advice_Button_Confirm_OnMouseDown(GameObject obj)
    {

    }
    public void Advice_Button_NoCancel_OnMouseDown(GameObject obj)
    {

    }
    public void Advice_Button_YesOk_OnMouseDown(GameObject obj)
    {

    }
    public void Advice_Button_Minus_OnMouseDown(GameObject obj)
    {

    }
    public void Advice_Button_Plus_OnMouseDown(GameObject obj)
    {

    }
    /// <summary>
    /// There are three power-up selection handlers: this start-screen one and the in-game one below
    /// take OnMouseUp, and Ingame_PowerUpSelection_button further down, spelled with a lower-case
    /// button, takes OnMouseDown.
    /// </summary>
    public void StartInterface_PowerUpSelectionButton_OnMouseUp(GameObject obj)
    {

    }
    

    public void IngameInterface_PowerUpSelectionButton_OnMouseUp(GameObject obj)
    {

    }

    public void LevelButton_0_OnMouseUp(GameObject obj)
    {

    }
    /// <summary>
    /// Advances from the final screen, alongside the replay and menu handlers for the same screen.
    /// </summary>
    public void FinalInterface_NextLevelButton_OnMouseDown(GameObject obj)
    {

    }
    /// <summary>
    /// The PauseInterface handlers (menu, continue and replay) all take OnMouseDown.
    /// </summary>
    public void PauseInterface_MenuButton_OnMouseDown(GameObject obj)
    {

    }
    public void PauseInterface_ContinueButton_OnMouseDown(GameObject obj)
    {

    }
    public void FinalInterface_MenuButton_OnMouseDown(GameObject obj)
    {

    }
    public void PauseInterface_ReplayButton_OnMouseDown(GameObject obj)
    {

    }
    /// <summary>
    /// The start screen's play handler uses the shortened prefix StartInt rather than
    /// StartInterface, so search for both when tracing start-screen buttons.
    /// </summary>
    public void StartInt_PlayButton_OnMouseDown(GameObject obj)
    {

    }
    /// <summary>
    /// Ingame tower selection is the only button here with handlers for Down, Up, Exit and Enter,
    /// and OnMouseEnter appears nowhere else in the class.
    /// </summary>
    public void Ingame_TowerSelectionButton_OnMouseDown(GameObject obj)
    {

    }
    public void Ingame_TowerSelectionButton_OnMouseUp(GameObject obj)
    {

    }
    public void Ingame_TowerSelectionButton_OnMouseExit(GameObject obj)
    {

    }
    public void Ingame_TowerSelectionButton_OnMouseEnter(GameObject obj)
    {
    }
    ///////////////////////////

    public void WikiEnemyButton_0_OnMouseDown(GameObject obj)
    {

    }

    /// <summary>
    /// WikiEnemyButton_0 to WikiEnemyButton_16 each take OnMouseDown, one per iWikiEnemyButton
    /// field above.
    /// </summary>
    public void WikiEnemyButton_1_OnMouseDown(GameObject obj)
    {

    }
    public void WikiEnemyButton_2_OnMouseDown(GameObject obj)
    {

    }
    public void WikiEnemyButton_3_OnMouseDown(GameObject obj)
    {
  
    }
    public void WikiEnemyButton_4_OnMouseDown(GameObject obj)
    {

    }
	public void WikiEnemyButton_5_OnMouseDown(GameObject obj)
    {

    }
    public void WikiEnemyButton_6_OnMouseDown(GameObject obj)
    {
  
    }
    public void WikiEnemyButton_7_OnMouseDown(GameObject obj)
    {
  
    }
    public void WikiEnemyButton_8_OnMouseDown(GameObject obj)
    {

    }
	public void WikiEnemyButton_9_OnMouseDown(GameObject obj)
    {
  
    }
    public void WikiEnemyButton_10_OnMouseDown(GameObject obj)
    {

    }
	public void WikiEnemyButton_11_OnMouseDown(GameObject obj)
    {
  
    }
    public void WikiEnemyButton_12_OnMouseDown(GameObject obj)
    {

    }
    public void WikiEnemyButton_13_OnMouseDown(GameObject obj)
    {
  
    }
    public void WikiEnemyButton_14_OnMouseDown(GameObject obj)
    {
  
    }
    public void WikiEnemyButton_15_OnMouseDown(GameObject obj)
    {
  
    }
    public void WikiEnemyButton_16_OnMouseDown(GameObject obj)
    {
  
    }
	///////////////////////////

    public void WikiTowerButton_0_OnMouseDown(GameObject obj)
    {

    }
    /// <summary>
    /// WikiTowerButton_0 to WikiTowerButton_8 each take OnMouseDown, one per iWikiTowerButton field
    /// above.
    /// </summary>
    public void WikiTowerButton_1_OnMouseDown(GameObject obj)
    {

    }
    public void WikiTowerButton_2_OnMouseDown(GameObject obj)
    {

    }
    public void WikiTowerButton_3_OnMouseDown(GameObject obj)
    {

    }
    public void WikiTowerButton_4_OnMouseDown(GameObject obj)
    {

    }
    public void WikiTowerButton_5_OnMouseDown(GameObject obj)
    {

    }
    public void WikiTowerButton_6_OnMouseDown(GameObject obj)
    {

    }
    public void WikiTowerButton_7_OnMouseDown(GameObject obj)
    {

    }
    public void WikiTowerButton_8_OnMouseDown(GameObject obj)
    {

    }

    public void Ingame_PowerUpSelection_button_OnMouseDown(GameObject obj)
    {

    }
	/// <summary>
	/// The MM_ handlers for FB, Audio, Options, Achievemets, Credits and Twitter all take
	/// OnMouseUp; MM_Localization_Button near the end is the one MM_ handler on OnMouseDown.
	/// </summary>
	public void MM_FB_Button_OnMouseUp(GameObject obj)
    {

    }
    public void MM_Audio_Button_OnMouseUp(GameObject obj)
    {

    }

    /// <summary>
    /// Each of the three MonsterFace eyes, center, left and right, has Down, Up and Exit handlers;
    /// the center eye's Up handler is declared apart from the others, further down.
    /// </summary>
    public void MonsterFace_EyeCenter_OnMouseDown(GameObject obj)
    {

    }
    public void MonsterFace_EyeCenter_OnMouseExit(GameObject obj)
    {

    }
    public void MonsterFace_EyeLeft_OnMouseDown(GameObject obj)
    {

    }
    public void MonsterFace_EyeLeft_OnMouseUp(GameObject obj)
    {

    }
    public void MonsterFace_EyeLeft_OnMouseExit(GameObject obj)
    {

    }
    public void MonsterFace_EyeRight_OnMouseDown(GameObject obj)
    {

    }
    public void MonsterFace_EyeRight_OnMouseUp(GameObject obj)
    {

    }
    public void MonsterFace_EyeRight_OnMouseExit(GameObject obj)
    {

    }
    public void MM_Options_Button_OnMouseUp(GameObject obj)
    {

    }
    public void MM_Achievemets_Button_OnMouseUp(GameObject obj)
    {

    }
    public void MonsterFace_EyeCenter_OnMouseUp(GameObject obj)
    {

    }

    /// <summary>
    /// Two level-menu handlers on OnMouseUp: back, and the wiki button that follows.
    /// </summary>
    public void LevelsMenuInterface_BackButton_OnMouseUp(GameObject obj)
    {

    }
    public void LevelMenuWikiButton_OnMouseUp(GameObject obj)
    {

    }
    public void MM_Credits_Button_OnMouseUp(GameObject obj)
    {

    }
    public void MM_Twitter_Button_OnMouseUp(GameObject obj)
    {

    }
    /// <summary>
    /// The OnMouseUp handlers for LevelButton_18 to LevelButton_23, matching the last run of
    /// LevelButton fields.
    /// </summary>
    public void LevelButton_18_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_19_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_20_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_21_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_22_OnMouseUp(GameObject obj)
    {

    }
    public void LevelButton_23_OnMouseUp(GameObject obj)
    {

    }
    ///////////////////////////

    public void MM_Localization_Button_OnMouseDown(GameObject obj)
    {

    }

	/// <summary>
	/// The credits back button takes OnMouseUp, the same event as the MM_Credits_Button handler.
	/// </summary>
	public void Credits_BackButton_OnMouseUp(GameObject obj)
    {

    }
	///////////////////////////
}
