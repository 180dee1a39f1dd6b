using UnityEngine;

public class Actions_Common : MonoBehaviour {

	[HideInInspector]
	public int iLevel_Button_0_OnMouseDown_iLevelButton_par0;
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
	[HideInInspector]
	public int iLevelButton_1_OnMouseUp_iLevelButton_par0;
	[HideInInspector]
	public int iLevelButton_2_OnMouseUp_iLevelButton_par0;
	[HideInInspector]
	public int iLevelButton_3_OnMouseUp_iLevelButton_par0;
	[HideInInspector]
	public int iLevelButton_4_OnMouseUp_iLevelButton_par0;
	[HideInInspector]
	public int iLevelButton_5_OnMouseUp_iLevelButton_par0;
	[HideInInspector]
	public int iLevelButton_6_OnMouseUp_iLevelButton_par0;
	[HideInInspector]
	public int iLevelButton_7_OnMouseUp_iLevelButton_par0;
	[HideInInspector]
	public int iLevelButton_8_OnMouseUp_iLevelButton_par0;
	[HideInInspector]
	public int iLevelButton_9_OnMouseUp_iLevelButton_par0;
	[HideInInspector]
	public int iLevelButton_10_OnMouseUp_iLevelButton_par0;
	[HideInInspector]
	public int iLevelButton_11_OnMouseUp_iLevelButton_par0;
	[HideInInspector]
	public int iLevelButton_12_OnMouseUp_iLevelButton_par0;
	[HideInInspector]
	public int iLevelButton_13_OnMouseUp_iLevelButton_par0;
	[HideInInspector]
	public int iLevelButton_14_OnMouseUp_iLevelButton_par0;
	[HideInInspector]
	public int iLevelButton_15_OnMouseUp_iLevelButton_par0;
	[HideInInspector]
	public int iLevelButton_16_OnMouseUp_iLevelButton_par0;
	[HideInInspector]
	public int iLevelButton_17_OnMouseUp_iLevelButton_par0;
	[HideInInspector]
	public int iLevelButton_0_OnMouseUp_iLevelButton_par0;
	[HideInInspector]
	public int iWikiEnemyButton_0_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_1_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_2_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_3_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_4_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_5_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_6_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_7_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_8_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_9_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_10_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_11_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_12_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_13_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_14_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_15_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_16_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiTowerButton_0_OnMouseDown_iTowerIndex_par0;
	[HideInInspector]
	public int iWikiTowerButton_1_OnMouseDown_iTowerIndex_par0;
	[HideInInspector]
	public int iWikiTowerButton_2_OnMouseDown_iTowerIndex_par0;
	[HideInInspector]
	public int iWikiTowerButton_3_OnMouseDown_iTowerIndex_par0;
	[HideInInspector]
	public int iWikiTowerButton_4_OnMouseDown_iTowerIndex_par0;
	[HideInInspector]
	public int iWikiTowerButton_5_OnMouseDown_iTowerIndex_par0;
	[HideInInspector]
	public int iWikiTowerButton_6_OnMouseDown_iTowerIndex_par0;
	[HideInInspector]
	public int iWikiTowerButton_7_OnMouseDown_iTowerIndex_par0;
	[HideInInspector]
	public int iWikiTowerButton_8_OnMouseDown_iTowerIndex_par0;
	[HideInInspector]
	public int iAdvice_StoreFuelButton_1_OnMouseUp_iPack_par0;
	[HideInInspector]
	public int iAdvice_StoreFuelButton_2_OnMouseUp_iPack_par0;
	[HideInInspector]
	public int iAdvice_StoreFuelButton_3_OnMouseUp_iPack_par0;
	[HideInInspector]
	public int iWiki_PowerUp_0_OnMouseDown_iPowerUpType_par0;
	[HideInInspector]
	public int iWiki_PowerUp_1_OnMouseDown_iPowerUpType_par0;
	[HideInInspector]
	public int iWiki_PowerUp_2_OnMouseDown_iPowerUpType_par0;
	[HideInInspector]
	public int iWiki_PowerUp_3_OnMouseDown_iPowerUpType_par0;
	[HideInInspector]
	public int iWiki_PowerUp_4_OnMouseDown_iPowerUpType_par0;
	[HideInInspector]
	public int iWiki_PowerUp_5_OnMouseDown_iPowerUpType_par0;
	[HideInInspector]
	public int iAdvice_Tower_UpgradeButton_0_OnMouseDown_iTowerUpgrade_par0;
	[HideInInspector]
	public int iAdvice_Tower_UpgradeButton_1_OnMouseDown_iTowerUpgrade_par0;
	[HideInInspector]
	public int iAdvice_Tower_UpgradeButton_2_OnMouseDown_iTowerUpgrade_par0;
	[HideInInspector]
	public int iAdvice_Tower_UpgradeButton_3_OnMouseDown_iTowerUpgrade_par0;
	[HideInInspector]
	public int iWikiEnemyButton_17_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_18_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_19_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_20_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_21_OnMouseDown_iEnemyIndex_par0;
	[HideInInspector]
	public int iWikiEnemyButton_22_OnMouseDown_iEnemyIndex_par0;
	//
	// Singleton pattern
	//
	static private Actions_Common s_Instance = null;
	void OnApplicationQuit() {}

	//
	// do not edit the following methods unless you know what you are doing
	//

	public void FinalInterface_ReplayButton_OnMouseDown( GameObject obj ) {}
	public void Tutorial_SkipButton_OnMouseDown( GameObject obj ) {}
	public void Level_Button_0_OnMouseDown( GameObject obj ) {}
	public void Level_Button_1_OnMouseDown( GameObject obj ) {}
	public void Level_Button_2_OnMouseDown( GameObject obj ) {}
	public void Level_Button_3_OnMouseDown( GameObject obj ) {}
	public void Level_Button_4_OnMouseDown( GameObject obj ) {}
	public void Level_Button_5_OnMouseDown( GameObject obj ) {}
	public void Level_Button_6_OnMouseDown( GameObject obj ) {}
	public void Level_Button_7_OnMouseDown( GameObject obj ) {}
	public void Level_Button_8_OnMouseDown( GameObject obj ) {}
	public void Ingame_PauseButton_OnMouseDown( GameObject obj ) {}
	public void Level_Button_9_OnMouseDown( GameObject obj ) {}
	public void Ingame_SkipToNextWave_OnMouseDown( GameObject obj ) {}
	public void StartInterface_TowerSelectionButton_OnMouseUp( GameObject obj ) {}
	public void Level_Button_10_OnMouseDown( GameObject obj ) {}
	public void LevelButton_1_OnMouseUp( GameObject obj ) {}
	public void LevelButton_2_OnMouseUp( GameObject obj ) {}
	public void LevelButton_3_OnMouseUp( GameObject obj ) {}
	public void LevelButton_4_OnMouseUp( GameObject obj ) {}
	public void LevelButton_5_OnMouseUp( GameObject obj ) {}
	public void LevelButton_6_OnMouseUp( GameObject obj ) {}
	public void LevelButton_7_OnMouseUp( GameObject obj ) {}
	public void LevelButton_8_OnMouseUp( GameObject obj ) {}
	public void LevelButton_9_OnMouseUp( GameObject obj ) {}
	public void LevelButton_10_OnMouseUp( GameObject obj ) {}
	public void LevelButton_11_OnMouseUp( GameObject obj ) {}
	public void LevelButton_12_OnMouseUp( GameObject obj ) {}
	public void LevelButton_13_OnMouseUp( GameObject obj ) {}
	public void LevelButton_14_OnMouseUp( GameObject obj ) {}
	public void LevelButton_15_OnMouseUp( GameObject obj ) {}
	public void LevelButton_16_OnMouseUp( GameObject obj ) {}
	public void LevelButton_17_OnMouseUp( GameObject obj ) {}
	public void StartInterface_PowerUpSelectionButton_OnMouseUp( GameObject obj ) {}
	public void IngameInterface_PowerUpSelectionButton_OnMouseUp( GameObject obj ) {}
	public void LevelButton_0_OnMouseUp( GameObject obj ) {}
	public void FinalInterface_NextLevelButton_OnMouseDown( GameObject obj ) {}
	public void PauseInterface_MenuButton_OnMouseDown( GameObject obj ) {}
	public void PauseInterface_ContinueButton_OnMouseDown( GameObject obj ) {}
	public void FinalInterface_MenuButton_OnMouseDown( GameObject obj ) {}
	public void PauseInterface_ReplayButton_OnMouseDown( GameObject obj ) {}
	public void StartInt_PlayButton_OnMouseDown( GameObject obj ) {}
	public void Ingame_TowerSelectionButton_OnMouseDown( GameObject obj ) {}
	public void Ingame_TowerSelectionButton_OnMouseUp( GameObject obj ) {}
	public void Ingame_TowerSelectionButton_OnMouseExit( GameObject obj ) {}
	public void Ingame_TowerSelectionButton_OnMouseEnter( GameObject obj ) {}
	public void LevelMenuWikiButton_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_0_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_1_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_2_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_3_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_4_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_5_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_6_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_7_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_8_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_9_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_10_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_11_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_12_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_13_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_14_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_15_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_16_OnMouseDown( GameObject obj ) {}
	public void WikiTowerButton_0_OnMouseDown( GameObject obj ) {}
	public void WikiTowerButton_1_OnMouseDown( GameObject obj ) {}
	public void WikiTowerButton_2_OnMouseDown( GameObject obj ) {}
	public void WikiTowerButton_3_OnMouseDown( GameObject obj ) {}
	public void WikiTowerButton_4_OnMouseDown( GameObject obj ) {}
	public void WikiTowerButton_5_OnMouseDown( GameObject obj ) {}
	public void WikiTowerButton_6_OnMouseDown( GameObject obj ) {}
	public void WikiTowerButton_7_OnMouseDown( GameObject obj ) {}
	public void WikiTowerButton_8_OnMouseDown( GameObject obj ) {}
	public void MainMenuInterface_LevelsButton_OnMouseUp( GameObject obj ) {}
	public void Ingame_PowerUpSelection_button_OnMouseDown( GameObject obj ) {}
	public void MM_Options_Button_OnMouseDown( GameObject obj ) {}
	public void MM_Audio_Button_OnMouseDown( GameObject obj ) {}
	public void PauseInterface_WikiButton_OnMouseDown( GameObject obj ) {}
	public void Advice_BuyBackButton_OnMouseUp( GameObject obj ) {}
	public void Advice_Button_Confirm_OnMouseUp( GameObject obj ) {}
	public void Advice_Button_Minus_OnMouseUp( GameObject obj ) {}
	public void Advice_Button_NoCancel_OnMouseUp( GameObject obj ) {}
	public void Advice_Button_Plus_OnMouseUp( GameObject obj ) {}
	public void Advice_Button_YesOk_OnMouseUp( GameObject obj ) {}
	public void Advice_StoreFuelButton_1_OnMouseUp( GameObject obj ) {}
	public void Advice_StoreFuelButton_2_OnMouseUp( GameObject obj ) {}
	public void Advice_StoreFuelButton_3_OnMouseUp( GameObject obj ) {}
	public void Wiki_BacKButton_OnMouseUp( GameObject obj ) {}
	public void Wiki_PowerUp_0_OnMouseDown( GameObject obj ) {}
	public void Wiki_PowerUp_1_OnMouseDown( GameObject obj ) {}
	public void Wiki_PowerUp_2_OnMouseDown( GameObject obj ) {}
	public void Wiki_PowerUp_3_OnMouseDown( GameObject obj ) {}
	public void Wiki_PowerUp_4_OnMouseDown( GameObject obj ) {}
	public void Wiki_PowerUp_5_OnMouseDown( GameObject obj ) {}
	public void Advice_NewEnemy_Button_Confirm_OnMouseUp( GameObject obj ) {}
	public void StoreInterface_FuelButton_OnMouseUp( GameObject obj ) {}
	public void Advice_Tower_UpgradeButton_0_OnMouseDown( GameObject obj ) {}
	public void Advice_Tower_UpgradeButton_1_OnMouseDown( GameObject obj ) {}
	public void Advice_Tower_UpgradeButton_2_OnMouseDown( GameObject obj ) {}
	public void Advice_Tower_UpgradeButton_3_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_17_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_18_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_19_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_20_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_21_OnMouseDown( GameObject obj ) {}
	public void WikiEnemyButton_22_OnMouseDown( GameObject obj ) {}
	public void Advice_PU_Buy_OnMouseUp( GameObject obj ) {}
}
