using UnityEngine;

public class Actions_GameLevel : MonoBehaviour {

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
	//
	// Singleton pattern
	//
	static private Actions_GameLevel s_Instance = null;
	void OnApplicationQuit() {}

	//
	// do not edit the following methods unless you know what you are doing
	//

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
	public void LevelButton_0_OnMouseUp( GameObject obj ) {}
	public void Ingame_TowerSelectionButton_OnMouseDown( GameObject obj ) {}
	public void Ingame_TowerSelectionButton_OnMouseUp( GameObject obj ) {}
	public void Ingame_TowerSelectionButton_OnMouseExit( GameObject obj ) {}
	public void MainMenuInterface_LevelsButton_OnMouseUp( GameObject obj ) {}
	public void StartInterface_TowerSelectionButton_OnMouseUp( GameObject obj ) {}
	public void StartInterface_TowerSubSelectionButton_OnMouseUp( GameObject obj ) {}
	public void PauseInterface_MenuButton_OnMouseUp( GameObject obj ) {}
	public void PauseInterface_AudioButton_OnMouseUp( GameObject obj ) {}
	public void StartInterface_BackButton_OnMouseUp( GameObject obj ) {}
	public void FinalInterface_MenuButton_OnMouseUp( GameObject obj ) {}
	public void IngameInterface_PowerUpSelectionButton_OnMouseUp( GameObject obj ) {}
	public void Ingame_PowerUpSelection_button_OnMouseUp( GameObject obj ) {}
	public void Ingame_NewEnemy_OnMouseUp( GameObject obj ) {}
	public void FinalInterface_NextLevelButton_OnMouseUp( GameObject obj ) {}
	public void PauseInterface_ContinueButton_OnMouseUp( GameObject obj ) {}
	public void FinalInterface_EveryPlay_Replay_OnMouseUp( GameObject obj ) {}
	public void Ingame_RealPauseButton_OnMouseUp( GameObject obj ) {}
	public void Ingame_SkipToNextWave_OnMouseUp( GameObject obj ) {}
	public void PauseInterface_ReplayButton_OnMouseUp( GameObject obj ) {}
	public void InGame_SkipToNextWave_OnMouseUp( GameObject obj ) {}
	public void PauseInterface_WikiButton_OnMouseUp( GameObject obj ) {}
	public void StartInterface_WikiButton_OnMouseUp( GameObject obj ) {}
	public void Ingame_PauseButton_OnMouseUp( GameObject obj ) {}
	public void Ingame_TowerSelectionButton_OnMouseEnter( GameObject obj ) {}
	public void FinalInterface_FBShareButton_OnMouseDown( GameObject obj ) {}
	public void FinalInterface_TwitterShareButton_OnMouseDown( GameObject obj ) {}
	public void FinalInterface_FBShareButton_OnMouseUp( GameObject obj ) {}
	public void StartInt_PlayButton_OnMouseUp( GameObject obj ) {}
	public void FinalInterface_ReplayButton_OnMouseUp( GameObject obj ) {}
}
