/*
 * Drives one pop-up advice panel, covering dialogs, a quantity picker, stores and enemy, tower and
 * power-up wiki views. Each Show call waits until m_bAnim is clear, then activates one AdviceInfo
 * entry's objects, fills its labels, stores response callbacks, zero-scales the base and starts an
 * in animation. Update watches the in and out clips. When they stop, it either restores the
 * buttons and raises OnAdviceShow, or hides all advices and raises OnAdviceHide. Button handlers
 * act on the callbacks and on the m_iCurrentAdvice index that the last Show call stored.
 */
using UnityEngine;
using System.Collections;

public partial class AdviceManager : MonoBehaviour
{
	/// <summary>
	/// Signature for the parameterless response callbacks and for the show and hide events.
	/// </summary>
	public delegate void AdviceEvent();
	/// <summary>
	/// Positive response of the plus/minus advice; it receives the quantity chosen with the Plus
	/// and Minus buttons.
	/// </summary>
	public delegate void AdviceEventWithValue( int iValue );
	
	/// <summary>
	/// Sprite names put on a tower upgrade button: Down when pressed, Up for the previously
	/// selected one, idle after the short timer.
	/// </summary>
	private const string	m_ksTowButtonDown				= "Tow_Down";
	private const string	m_ksTowButtonUp					= "Tow_Up";
	private const string	m_ksTowButtonIdle				= "Tow_idle";
	
	/// <summary>
	/// Default title and message font sizes used by the four-argument SetTextAndCallback overload.
	/// </summary>
	private const float	mc_fOriginalTitleFontSize		= 0.75f;
	private const float	mc_fOriginalMessageFontSize	= 0.5f;
	/// <summary>
	/// Font sizes passed by the enemy, tower and power-up wiki advices; the message size is smaller
	/// than the default.
	/// </summary>
	private const float	mc_fNewEmemyTitleFontSize		= 0.75f;
	private const float	mc_fNewEmemyMessageFontSize	= 0.38f;
	
	/// <summary>
	/// Number of active frames Update counts down before enabling all colliders; the starting value
	/// of m_iFrameCounter.
	/// </summary>
	private const uint	m_kiFrameNum					= 2u;
	private const float	m_kMaxGaugeScale				= 0.5f;
	
	/// <summary>
	/// Kinds of advice; COUNT (13) is not an advice but the loop bound InternalShowAdvice uses when
	/// searching m_aoAdvicesInfo.
	/// </summary>
	public enum AdviceType
	{
		YES_NO 			=	0,
		CONFIRM,
		WAIT,
		PLUS_MINUS,
		CONGRATULATION,
		FUEL_STORE,
		TOWER_STORE,
		NEW_ENEMY,
		NEW_TOWER,
		POWERUP,
		COMBO,
		TOWER_WIKI,
		ENEMY_WIKI,
		COUNT
	};
	
	/// <summary>
	/// One inspector-configured advice layout; entries are found by m_eAdviceType, not by array
	/// position, and labels or images may stay null unless a Show method writes them without a
	/// check.
	/// </summary>
	[System.Serializable]
	public class AdviceInfo
	{
		public AdviceType 		m_eAdviceType;
		/// <summary>
		/// Objects switched on and off together; the first one is read in Update for its active
		/// state and in DiscardAdvice for its out clips, so it must exist.
		/// </summary>
		public GameObject[]		m_aoAdviceObjects;
		public sGUILabel 		m_oTitleLabel;
		public sGUILabel 		m_oSubTitleLabel;
		public sGUILabel 		m_oMessageLabel;
		public sGUIImage		m_oCustomImage;
	}
	// Internal info
	[SerializeField] private GameObject					m_oAdviceBase							= null;
	/// <summary>
	/// Searched for the entry whose type matches; InternalShowAdvice reads at most the first COUNT
	/// entries.
	/// </summary>
	[SerializeField] private AdviceInfo[]				m_aoAdvicesInfo;
	/// <summary>
	/// Tower icons for the enemy wiki; this array must hold at least as many sprites as an enemy's
	/// m_eBestTower array.
	/// </summary>
	[SerializeField] private TPSprite[]					m_aoEnemySuggestTowers;
	/// <summary>
	/// Index into m_aoAdvicesInfo of the shown advice, not an AdviceType value; it keeps its old
	/// value if no entry matches a requested type.
	/// </summary>
	private int													m_iCurrentAdvice;
	
	// Common objects
	[SerializeField] private AudioClip					m_sndPopUpAppearSound					= null;
    
	// Plus/Minus controller
	private int			m_iCurrentValue;
	/// <summary>
	/// Inclusive limits of the plus/minus value; the Plus and Minus buttons are hidden when the
	/// value reaches them.
	/// </summary>
	private int			m_iMinValue;
	private int			m_iMaxValue;
	/// <summary>
	/// Shown per unit in the price label; it is never multiplied by the chosen quantity.
	/// </summary>
	private int			m_iPricePerUnit;
	[SerializeField] private GameObject					m_oPlusButton							= null;
	[SerializeField] private GameObject					m_oMinusButton							= null;
	[SerializeField] private sGUILabel					m_oQuantityLabel						= null;
	[SerializeField] private sGUILabel					m_oPriceLabel							= null;
	
	// DisplayBack
	[SerializeField] private GameObject					m_oAdviceBackButton						= null;
	/// <summary>
	/// Two response buttons; only indices 0 and 1 are used, for collider activation and scale
	/// resets, and SetTowerInfo also activates index 0.
	/// </summary>
	[SerializeField] private GameObject[]				m_aoAdviceButtons;
    
	// Enemy wiki
	[SerializeField] private sGUILabel					m_oTypeTitleLabel						= null;
	[SerializeField] private sGUILabel					m_oEnergyTitleLabel						= null;
	[SerializeField] private sGUILabel					m_oBarrierTitleLabel					= null;
	[SerializeField] private sGUILabel					m_oSpeedTitleLabel						= null;
	[SerializeField] private sGUILabel					m_oDamageTitleLabel						= null;
	
	[SerializeField] private sGUILabel					m_oSuggestedTowersLabel					= null;
	
	/// <summary>
	/// Shown instead of a number when the enemy's damage is zero or negative.
	/// </summary>
	[SerializeField] private sGUIImage					m_oInfiniteDamage;
	[SerializeField] private sGUILabel					m_oTypeLabel							= null;
	[SerializeField] private sGUILabel					m_oEnergyLabel							= null;
	[SerializeField] private sGUILabel					m_oDamageLabel							= null;
	
	[SerializeField] private GameObject					m_oBarrier								= null;
	/// <summary>
	/// Speed icon, hidden when the enemy's move animation rate is exactly 3.
	/// </summary>
	[SerializeField] private GameObject					m_oSpeed								= null;
	
	// Tower wiki
	[SerializeField] private sGUILabel					m_oTowerDamageTitleLabel				= null;
	[SerializeField] private sGUILabel					m_oTowerPriceTitleLabel					= null;
	[SerializeField] private sGUILabel					m_oTowerFrequencyTitleLabel				= null;
	[SerializeField] private sGUILabel					m_oTowerRangeTitleLabel					= null;
	
	[SerializeField] private sGUILabel					m_oTowerPriceLabel						= null;
	[SerializeField] private GameObject					m_oTowerFrequency						= null;
	[SerializeField] private GameObject					m_oTowerRadius							= null;
	[SerializeField] private sGUILabel					m_oTowerDamage							= null;
	/// <summary>
	/// Frequency and range upgrade buttons, in that order; button i selects upgrade entry i + 1 of
	/// the tower.
	/// </summary>
	[SerializeField] private TPSprite[]					m_oTowerUpgradeButtons;
	/// <summary>
	/// Marker that is moved to the selected upgrade button and reparented under it.
	/// </summary>
	[SerializeField] private GameObject					m_oSelectionSign						= null;
	private Wiki.TowerWiki	m_oTower;	// To manage upgrades
	/// <summary>
	/// Index into m_oTower.m_aoUpgrades of the selected upgrade: 1 after SetTowerInfo, 1 or 2 after
	/// a button press, 0 or 1 after UpdateTowerInfo.
	/// </summary>
	private int										m_iCurrentTowUpgrade;

	// PowerUp wiki
	[SerializeField] private sGUILabel					m_oPUCostTitleLabel						= null;
	[SerializeField] private sGUILabel					m_oPUNumLabel							= null;
	
	// Store
	[SerializeField] private sGUILabel					m_oStorePack0Label						= null;
	[SerializeField] private sGUILabel					m_oStorePack1Label						= null;
	[SerializeField] private sGUILabel					m_oStorePack2Label						= null;
	
	// Advice background
	[SerializeField] private GameObject					m_oAdviceBkg							= null;
	[SerializeField] private GameObject					m_oAdviceFuelBkg						= null;
	[SerializeField] private GameObject					m_oAdviceNewBkg							= null;
	[SerializeField] private GameObject					m_oAdvicePowerUpBkg						= null;
	[SerializeField] private GameObject					m_oAdviceWikiBkg						= null;
	
	// GUI events
	private event AdviceEvent OnPositiveResponse;
	/// <summary>
	/// These handlers, like OnPositiveResponse above, are set by plain assignment, so a new advice
	/// drops the previous ones; AfterAnimDiscardAdvice clears them.
	/// </summary>
	private event AdviceEvent OnNegativeResponse;
	private event AdviceEventWithValue OnPositiveResponseWithValue;
	/// <summary>
	/// Raised from Update once an in or out animation ends; these are the only events other classes
	/// can subscribe to.
	/// </summary>
	public event AdviceEvent OnAdviceShow;
	public event AdviceEvent OnAdviceHide;
	private event AdviceEvent OnOtherPositiveResponse;
	private event AdviceEvent OnOtherNegativeResponse;
	
	// Utils
	private	uint						m_iFrameCounter			= m_kiFrameNum;						// Fix the first-frame bug...
	private float						m_fAnimInLength			= 0.0f;
	
	/// <summary>
	/// Clip names looked up on the advice Animation; Update waits while any of the six in or out
	/// clips plays, and DiscardAdvice chooses an out clip by which one the advice's first object
	/// has.
	/// </summary>
	private const string m_ksInAnim					= "GUI_AD_PopUp_In";
	private const string m_ksButtonUpAnim			= "GUI_Button_Up";
	private const string m_ksButtonInAnim			= "GUI_Button_In";
	private const string m_ksButtonOutAnim			= "GUI_Button_Out";
	private const string m_ksOutAnim				= "GUI_AD_PopUp_Out";
	private const string m_ksInAnimWiki				= "GUI_AD_PopUp_In_Wiki";
	private const string m_ksOutAnimWiki			= "GUI_AD_PopUp_Out_Wiki";
	private const string m_ksInAnimWikiPU			= "GUI_AD_PopUp_In_Wiki_PowerUp";
	private const string m_ksOutAnimWikiPU			= "GUI_AD_PopUp_Out_Wiki_PowerUp";
	/// <summary>
	/// Timer component added in Start; it is stopped before every in animation starts.
	/// </summary>
	private TimerUtils m_oAnimTimer					= null;
	
	private const string m_ksEnemyType				= "ENE_WIKI_TYPE";
	private const string m_ksEnemyEnergy			= "ENE_WIKI_ENERGY";
	private const string m_ksEnemyBarrier			= "ENE_WIKI_BARRIER";
	private const string m_ksEnemySpeed				= "ENE_WIKI_SPEED";
	private const string m_ksEnemyDamage			= "ENE_WIKI_DAMAGE";
	private const string m_ksEnemySuggestedTowers	= "ENE_WIKI_TOWERS";
	
	private const string m_ksTowerDamage			= "TOW_WIKI_DAMAGE";
	private const string m_ksTowerCost				= "TOW_WIKI_COST";
	private const string m_ksTowerFreq				= "TOW_WIKI_FREQ";
	private const string m_ksTowerRange				= "TOW_WIKI_RANGE";
	
	private const string m_ksPUCost					= "PU_WIKI_COST";
	
	private const string m_ksStorePack0				= "COIN_PACK_NAME_0";
	private const string m_ksStorePack1				= "COIN_PACK_NAME_1";
	private const string m_ksStorePack2				= "COIN_PACK_NAME_2";
	
	/// <summary>
	/// Second timer, used only to return a pressed upgrade button to its idle sprite.
	/// </summary>
	private TimerUtils m_oTowButtonTimer			= null;
	/// <summary>
	/// Busy flag: while it is set, Show coroutines wait, ShowAdviceCombo drops its request and
	/// DiscardAdvice does nothing; Update clears it when the clips stop.
	/// </summary>
	private bool m_bAnim							= false;
	/// <summary>
	/// Tells Update whether the animation that just ended was an in animation (raise OnAdviceShow)
	/// or an out animation (hide and raise OnAdviceHide).
	/// </summary>
	private bool m_bAnimInStarted					= false;
	
	/// <summary>
	/// Animation components of the five backgrounds, cached in Start.
	/// </summary>
	private Animation m_oAdviceBkgAnimMan			= null;
	private Animation m_oAdviceFuelBkgAnimMan		= null;
	private Animation m_oAdviceNewBkgAnimMan		= null;
	private Animation m_oAdvicePUBkgAnimMan			= null;
	private Animation m_oAdviceWikiBkgAnimMan		= null;
	
	// Use this for initialization
	private void Start()
	{
		// Anim
		m_bAnim						= false;
		// The Show coroutines call m_oAnimTimer.Stop(), so they need Start to have run first.
		m_bAnimInStarted			= false;
		m_oAnimTimer				= gameObject.AddComponent<TimerUtils>();
		m_oAnimTimer.m_oTarget		= this;
		m_oTowButtonTimer			= gameObject.AddComponent<TimerUtils>();
		m_oTowButtonTimer.m_oTarget	= this;
		
		// Force animation
		m_oAdviceBkgAnimMan = m_oAdviceBkg.animation;
		
		// Each background must be assigned in the inspector, or these reads throw.
		m_oAdviceFuelBkgAnimMan = m_oAdviceFuelBkg.animation;
		
		m_oAdviceNewBkgAnimMan = m_oAdviceNewBkg.animation;
		
		m_oAdvicePUBkgAnimMan = m_oAdvicePowerUpBkg.animation;
		
		m_oAdviceWikiBkgAnimMan = m_oAdviceWikiBkg.animation;
	}
	
	// Update is called once per frame
	private void Update()
	{
		// HACKBUG: to fix a strange GUI bug setting colliders inactive from first frame...
		if(gameObject.active == true)
		{
			// Counts only active frames and stays at zero once reached, so ActivateColliders runs
			// a single time; with m_kiFrameNum = 2 the colliders come on in the second active
			// frame.
			if(m_iFrameCounter != 0)
			{
				m_iFrameCounter --;
				
				if(m_iFrameCounter == 0)
					ActivateColliders();
			}
		}
		
		// This holds while m_bAnim is set and any of these clips is playing; the finish branch
		// below runs only once it fails.
		if (m_bAnim && (animation.IsPlaying(m_ksInAnim)
										|| animation.IsPlaying(m_ksInAnimWiki)
										|| animation.IsPlaying(m_ksInAnimWikiPU)
										|| animation.IsPlaying(m_ksOutAnim)
										|| animation.IsPlaying(m_ksOutAnimWiki)
										|| animation.IsPlaying(m_ksOutAnimWikiPU)))
			return;
			
		// Anim finished!!!!
		if (m_bAnim)
		{
			// Cleared first, so this branch runs once per animation and waiting Show coroutines
			// can go on.
			m_bAnim = false;
			
			foreach (AdviceInfo oAdvice in m_aoAdvicesInfo)
			{
				GameObject[] oAdvObjs = oAdvice.m_aoAdviceObjects;
				// The custom image of every advice whose first object is still active is hidden
				// after an out animation ends. This assumes each entry has at least one object.
				if (!m_bAnimInStarted && oAdvice.m_oCustomImage != null && oAdvObjs[0].active)
					oAdvice.m_oCustomImage.SetInactive();
			}
			
			// Call AfterAnim
			if (m_bAnimInStarted)
			{
				// After an in animation the buttons get scale 1 back and listeners learn the
				// advice is visible.
				m_bAnimInStarted = false;
				RestoreAdviceButtonsScale();
				
				if(OnAdviceShow != null)
					OnAdviceShow();
			}
			else
			{
				// After an out animation every advice object is hidden and the callbacks are
				// cleared before OnAdviceHide runs.
				AfterAnimDiscardAdvice();
				
				if(OnAdviceHide != null)
					OnAdviceHide();
			}
		}
	}
    
	/// <summary>
	/// Enables the colliders of every advice object, both response buttons and the plus, minus and
	/// back buttons; objects without a Collider are skipped.
	/// </summary>
	private void ActivateColliders()
	{
		foreach (AdviceInfo oAdvice in m_aoAdvicesInfo)
		{
			GameObject[] oAdvObjs = oAdvice.m_aoAdviceObjects;
			
			foreach (GameObject oObj in oAdvObjs)
				SetCollider(oObj, true);
		}
        
		SetCollider( m_aoAdviceButtons[0], true );
		SetCollider( m_aoAdviceButtons[1], true );

		SetCollider( m_oPlusButton, true );
		SetCollider( m_oMinusButton, true );
		SetCollider( m_oAdviceBackButton, true );
	}
	
	/// <summary>
	/// Checks the Collider for null but not the object itself, so every object passed in must be
	/// assigned.
	/// </summary>
	private void SetCollider(GameObject obj, bool bActive)
	{
		Collider oCol = obj.collider;
		if (oCol != null)
			oCol.enabled = bActive;
	}
	
	/// <summary>
	/// Deactivates every advice object recursively, skipping null object arrays and null entries.
	/// </summary>
	private void HideAllAdviceObject()
	{
		foreach (AdviceInfo oAdvice in m_aoAdvicesInfo)
		{
			if(oAdvice.m_aoAdviceObjects != null)
			{
				GameObject[] oAdvObjs = oAdvice.m_aoAdviceObjects;
				foreach (GameObject oObj in oAdvObjs)
				{
					if(oObj != null)
						oObj.SetActiveRecursively(false);
				}
			}
		}
    }
    
	/// <summary>
	/// Hides all advices, then activates the objects of the first entry whose type matches eType
	/// and records that entry's index.
	/// </summary>
	private void InternalShowAdvice( AdviceType eType )
	{
		HideAllAdviceObject();
		
		// Walks positions 0 to 12 but compares the stored type, so entries may be in any order; an
		// entry must exist at each index read before the match.
		for (int i = (int)AdviceType.YES_NO; i < (int)AdviceType.COUNT; i++)
		{
			if (m_aoAdvicesInfo[i].m_eAdviceType == eType)
			{
				// Unlike HideAllAdviceObject, this has no null checks, so a matched entry needs a
				// full object array.
				foreach (GameObject oObj in m_aoAdvicesInfo[i].m_aoAdviceObjects)
					oObj.SetActiveRecursively(true);
                    
				m_iCurrentAdvice = i;
				break;
			}
		}
	}
	
	/// <summary>
	/// Called before each in animation starts, so the panel begins collapsed at zero scale.
	/// </summary>
	private void RestoreTransform()
	{
		m_oAdviceBase.transform.localScale = new Vector3(0, 0, 0);
	}
    
	/// <summary>
	/// Fills the enemy wiki labels and icons; the coroutine calls it after the in animation has
	/// started, in the same frame.
	/// </summary>
	private void SetEnemyInfo( Wiki.EnemyWiki oNewEnemy )
	{
		m_oTypeLabel.Text 					= StringTableManager.GetString( oNewEnemy.m_sNameKey )	;
		m_oEnergyLabel.Text 				= oNewEnemy.m_iHitPoints.ToString();
        
		if (oNewEnemy.m_isBarrier == true )
			m_oBarrier.SetActiveRecursively(true);
		else
			m_oBarrier.SetActiveRecursively(false);
			
		// Positive damage is printed; zero or less shows the infinite-damage image with an empty
		// label. Example: 5 prints "5", 0 shows the image.
		if( oNewEnemy.m_iDamage > 0 )
		{
			m_oInfiniteDamage.SetInactive();
			m_oDamageLabel.Text				= oNewEnemy.m_iDamage.ToString();
		}
		else
		{
			m_oInfiniteDamage.SetActive();
			m_oDamageLabel.Text				= "";
		}

		// This is an exact float comparison: only a rate of exactly 3.0 hides the speed icon,
		// while 3.01 shows it.
		if ( oNewEnemy.m_fMoveAnimationFPS == 3.0f)
			m_oSpeed.SetActiveRecursively(false);
		else
			m_oSpeed.SetActiveRecursively(true);
        
		// The best and worst tower names are joined by one space.
		m_oSuggestedTowersLabel.Text		= StringTableManager.GetString( oNewEnemy.m_sBestTowerKey ) + " " + StringTableManager.GetString( oNewEnemy.m_sWorstTowerKey );
	}

	/// <summary>
	/// Only the cost is set here; the name and description arrive through SetTextAndCallback.
	/// </summary>
	private void SetPowerUpInfo(Wiki.PowerUpWiki oPU)
	{
		m_oPUNumLabel.Text				= oPU.m_iCost.ToString();
	}
	
	/// <summary>
	/// Hides the frequency and range indicators and both upgrade buttons and resets their sprites,
	/// so each tower starts blank before its own upgrades are checked.
	/// </summary>
	private void CleanTowerSkills()
	{
		m_oTowerFrequency.SetActiveRecursively( false );
		m_oTowerRadius.SetActiveRecursively( false );
		
		m_oTowerUpgradeButtons[0].SetVisible( false );
		m_oTowerUpgradeButtons[1].SetVisible( false );
		
		m_oTowerUpgradeButtons[0].spriteName = "Select0001";
		m_oTowerUpgradeButtons[1].spriteName = "Select0001";
	}
	
	/// <summary>
	/// Stores the tower for later upgrade presses and selects upgrade 1.
	/// </summary>
	private void SetTowerInfo(Wiki.TowerWiki oTower)
	{
		// Set tower damage
		m_oTower						= oTower;
		m_iCurrentTowUpgrade			= 1;
		
		m_oTowerDamage.Text				= oTower.m_iDamage.ToString();
		m_oTowerPriceLabel.Text			= oTower.m_iPrice.ToString();
		
		m_aoAdviceButtons[0].SetActiveRecursively(true);
        
		// Activate TowerSkills buttons
		CleanTowerSkills();
		
		// Skills show only for towers with at least two upgrade entries. Because the selection is
		// 1 here, each selected check reads the same entry as the indicator check above it.
		// Example: a frequency multiplier of 1.5 on entry 1 shows both the frequency indicator and
		// the first button.
		if (oTower.m_aoUpgrades.Length > 1)
		{
			//Mod Freq
			if (oTower.m_aoUpgrades[1].m_fFreqMultiplier != 1)
				m_oTowerFrequency.SetActiveRecursively( true );

			// Selected Mod Freq
			if (oTower.m_aoUpgrades[m_iCurrentTowUpgrade].m_fFreqMultiplier != 1.0f)
				m_oTowerUpgradeButtons[0].SetVisible( true );
			
			//Mod Range
			if (oTower.m_aoUpgrades[1].m_iRangeModifier != 0)
				m_oTowerRadius.SetActiveRecursively( true );
			
			// Selected Mod Range
			if (oTower.m_aoUpgrades[m_iCurrentTowUpgrade].m_iRangeModifier != 0)
				m_oTowerUpgradeButtons[1].SetVisible( true );
			
			// Set icons
			m_oTowerUpgradeButtons[0].spriteName = oTower.m_sFreqModifierName + "___";
			// Each sprite name is the modifier name plus three underscores, replacing the reset
			// done in CleanTowerSkills.
			m_oTowerUpgradeButtons[1].spriteName = oTower.m_sRangeModifierName + "___";
			
			// The sign starts on the frequency button, which matches the upgrade selected here.
			m_oSelectionSign.transform.localPosition = m_oTowerUpgradeButtons[0].Size * 0.5f;
			m_oSelectionSign.transform.position = m_oTowerUpgradeButtons[0].transform.position;
		}
	}
	
	/// <summary>
	/// Selects upgrade button iButton (0 frequency, 1 range). It shows the old button's Up sprite
	/// and switches off the old upgrade's buttons. Then it makes entry iButton + 1 current,
	/// switches its buttons on, shows Down and moves the sign under the pressed button. Example:
	/// iButton 1 selects m_aoUpgrades[2], which must exist.
	/// </summary>
	private void PlayTowerButtonAnimation( int iButton )
	{
		// Must run before m_iCurrentTowUpgrade changes, since it picks the button from the old
		// selection.
		PlayTowerButtonUpAnim();
		
		m_oTower.m_aoUpgrades[m_iCurrentTowUpgrade].mf_SetupButtons( false );
		
		m_oSelectionSign.SetActiveRecursively( false );
		
		m_iCurrentTowUpgrade = iButton + 1;
		
		m_oTower.m_aoUpgrades[m_iCurrentTowUpgrade].mf_SetupButtons( true );
		
		m_oTowerUpgradeButtons[iButton].spriteName = m_ksTowButtonDown;
		
		m_oSelectionSign.transform.localPosition = m_oTowerUpgradeButtons[iButton].Size * 0.5f;
		m_oSelectionSign.transform.position = m_oTowerUpgradeButtons[iButton].transform.position;
		
		// Reparenting keeps the sign attached to the button if the button moves later.
		m_oSelectionSign.transform.parent = m_oTowerUpgradeButtons[iButton].transform;
		m_oSelectionSign.SetActiveRecursively( true );
		
		// The idle sprite comes later from PlayTowerButtonIdleAnim, whose name is handed to the
		// second timer's WaitABit coroutine together with this object and 0.1.
		m_oTowButtonTimer.StartCoroutine( "WaitABit",  new object[3] { this, 0.1f, "PlayTowerButtonIdleAnim" } );
	}
	
	/// <summary>
	/// Maps the selection to its button (1 to index 0, 2 to index 1); any other value, such as the
	/// 0 that UpdateTowerInfo can set, changes nothing.
	/// </summary>
	private void PlayTowerButtonUpAnim()
	{
		if( m_iCurrentTowUpgrade == 1)
			m_oTowerUpgradeButtons[0].spriteName = m_ksTowButtonUp;
		else if( m_iCurrentTowUpgrade == 2)
			m_oTowerUpgradeButtons[1].spriteName = m_ksTowButtonUp;
	}
	
	/// <summary>
	/// Same mapping as PlayTowerButtonUpAnim, but it sets the idle sprite.
	/// </summary>
	private void PlayTowerButtonIdleAnim()
	{
		if( m_iCurrentTowUpgrade == 1)
			m_oTowerUpgradeButtons[0].spriteName = m_ksTowButtonIdle;
		else if( m_iCurrentTowUpgrade == 2)
			m_oTowerUpgradeButtons[1].spriteName = m_ksTowButtonIdle;
	}
	
	/// <summary>
	/// Expected range is 2 to 4. The tower ID is (iTowerUpgrade - 2) / 2, so 2 and 3 give ID 0 and
	/// 4 gives ID 1.
	/// </summary>
	public void UpdateTowerInfo( int iTowerUpgrade )
	{
		// iTowerUpgrade:=[2,4]
		
		m_oTower = WikiSystem.GetTowerFromID( ( iTowerUpgrade - 2) / 2 );
		// Set the correct one
		
		m_oTowerDamage.Text				= m_oTower.m_iDamage.ToString();
		m_oTowerPriceLabel.Text			= m_oTower.m_iPrice.ToString();
		
		CleanTowerSkills();
		
		// Switches off entry 0 of the newly fetched tower, not the upgrades of the tower shown
		// before.
		m_oTower.m_aoUpgrades[0].mf_SetupButtons( false );
		
		m_iCurrentTowUpgrade = iTowerUpgrade %2; // iTowerUpgrade:2->0; 3->1; 4->0
		
		// With the selection at 0 (inputs 2 and 4), the selected checks below read the base entry
		// m_aoUpgrades[0]; with input 3 they read entry 1, as SetTowerInfo does.
		if (m_oTower.m_aoUpgrades.Length > 1)
		{
			if (m_oTower.m_aoUpgrades[1].m_fFreqMultiplier != 1)
				m_oTowerFrequency.SetActiveRecursively( true );

			if (m_oTower.m_aoUpgrades[m_iCurrentTowUpgrade].m_fFreqMultiplier != 1.0f)
				m_oTowerUpgradeButtons[0].SetVisible( true );
			
			if (m_oTower.m_aoUpgrades[1].m_iRangeModifier != 0)
				m_oTowerRadius.SetActiveRecursively( true );
			
			if (m_oTower.m_aoUpgrades[m_iCurrentTowUpgrade].m_iRangeModifier != 0 )
				m_oTowerUpgradeButtons[1].SetVisible( true );
				
			m_oTowerUpgradeButtons[0].spriteName = m_oTower.m_sFreqModifierName + "___";
			m_oTowerUpgradeButtons[1].spriteName = m_oTower.m_sRangeModifierName + "___";
		}
	}
	
	/// <summary>
	/// Default overload: title font 0.75 and message font 0.5.
	/// </summary>
	private void SetTextAndCallback(string sTitle, string sMessage, AdviceEvent clbYesOk, AdviceEvent clbNoCandel)
	{
		SetTextAndCallback( sTitle, sMessage, clbYesOk, clbNoCandel, mc_fOriginalTitleFontSize, mc_fOriginalMessageFontSize );
	}
	
	private void SetTextAndCallback(string sTitle, string sMessage, AdviceEvent clbYesOk, AdviceEvent clbNoCandel, float fTitleFontSize, float fMessageFontSize )
	{
		// Passes a line width of 25 to the full overload.
		SetTextAndCallback( sTitle, sMessage, clbYesOk, clbNoCandel, fTitleFontSize, fMessageFontSize, 25 );
	}
	
	/// <summary>
	/// Replaces both response handlers, then writes title and message into the current advice's
	/// labels when they exist; InternalShowAdvice must run first so m_iCurrentAdvice points at the
	/// right entry.
	/// </summary>
	private void SetTextAndCallback(string sTitle, string sMessage, AdviceEvent clbYesOk, AdviceEvent clbNoCandel, float fTitleFontSize, float fMessageFontSize, int iLineWidth )
	{
		// Setup Callbacks
		OnPositiveResponse = clbYesOk;
		OnNegativeResponse = clbNoCandel;
		
		// Set Title&Message
		AdviceInfo oActive = m_aoAdvicesInfo[m_iCurrentAdvice];
		
		if (oActive.m_oTitleLabel != null)
		{
			oActive.m_oTitleLabel.Text = sTitle;
			oActive.m_oTitleLabel.FontSize = fTitleFontSize;
		}
		
		if (oActive.m_oMessageLabel != null)
		{
			oActive.m_oMessageLabel.Text = sMessage;
			oActive.m_oMessageLabel.FontSize = fMessageFontSize;
			// The message label must be an sGUIMultipleLineLabel or this cast throws
			// InvalidCastException; line breaks are then inserted at spaces.
			StringLinesBreaker.MakeLineBreaksWithHiphens((sGUIMultipleLineLabel)oActive.m_oMessageLabel, ' ' );
		}
	}
	
	/// <summary>
	/// Like the other public Show methods except ShowAdviceCombo, this returns at once; the advice
	/// appears only after any running animation has ended.
	/// </summary>
	public void ShowCongratulationAdvice(string sTitle, string sSubTitle, string sMessage, AdviceEvent clbYesOk, Texture oCustomTexture, float fTitleFontSize, float fMessageFontSize )
	{
		StartCoroutine(ShowCongratulationAdviceCouroutine(sTitle, sSubTitle, sMessage, clbYesOk, oCustomTexture, fTitleFontSize, fMessageFontSize));
	}
	
	private IEnumerator ShowCongratulationAdviceCouroutine(string sTitle, string sSubTitle, string sMessage, AdviceEvent clbYesOk, Texture oCustomTexture, float fTitleFontSize, float fMessageFontSize )
	{
		// Wait until current anim is finished
		while (m_bAnim)
			yield return null;
			
		// Subtitle and image are optional; a missing texture hides the image instead of keeping
		// the previous one.
		InternalShowAdvice(AdviceType.CONGRATULATION);
		
		AdviceInfo oActive = m_aoAdvicesInfo[m_iCurrentAdvice];
		
		if (oActive.m_oSubTitleLabel != null)
			oActive.m_oSubTitleLabel.Text = sSubTitle;
		
		if (oCustomTexture != null && oActive.m_oCustomImage != null)
		{
			oActive.m_oCustomImage.MainTexture = oCustomTexture;
			oActive.m_oCustomImage.SetActive();
		}
		else if (oActive.m_oCustomImage != null)
			oActive.m_oCustomImage.SetInactive();
		
		// No negative handler is passed, so only the positive response is wired.
		SetTextAndCallback(sTitle, sMessage, clbYesOk, null, fTitleFontSize, fMessageFontSize);
		
		RestoreTransform();
		
		m_oAnimTimer.Stop();
		PlayIn();
		
		// These writes after PlayIn have no null checks, so this advice needs its title, subtitle
		// and message labels assigned.
		m_aoAdvicesInfo[m_iCurrentAdvice].m_oTitleLabel.Text = sTitle;
		m_aoAdvicesInfo[m_iCurrentAdvice].m_oSubTitleLabel.Text = sSubTitle;
		m_aoAdvicesInfo[m_iCurrentAdvice].m_oMessageLabel.Text = sMessage;
		
	}
	
	public void ShowAdviceEnemy( Wiki.EnemyWiki oNewEnemy, AdviceEvent clbYesOk )
	{
		StartCoroutine(ShowAdviceEnemyCoroutine(oNewEnemy, clbYesOk));
	}
	
	private IEnumerator ShowAdviceEnemyCoroutine( Wiki.EnemyWiki oNewEnemy, AdviceEvent clbYesOk )
	{
		// Wait until current anim is finished
		while (m_bAnim)
			yield return null;
		InternalShowAdvice(AdviceType.ENEMY_WIKI);
		
		// Title and description come from the enemy's string keys, at the smaller wiki font sizes.
		SetTextAndCallback(StringTableManager.GetString(oNewEnemy.mf_GetNameKey()),
							StringTableManager.GetString( oNewEnemy.mf_GetDescriptionKey() ), clbYesOk, null, mc_fNewEmemyTitleFontSize, mc_fNewEmemyMessageFontSize );
		
		RestoreTransform();
		
		m_oAnimTimer.Stop();
		PlayInWiki();
		
		SetEnemyInfo( oNewEnemy );
		
		// Activate suggested towers...
		foreach( TPSprite oEnemyTow in m_aoEnemySuggestTowers )
			oEnemyTow.renderer.enabled = false;
		
		// All icons are hidden first. Then the first m_eBestTower.Length icons are shown, each
		// with the entry's string form plus "_PR" as its sprite name. Example: two best towers
		// light icons 0 and 1.
		for( int i = 0; i < oNewEnemy.m_eBestTower.Length; i++ )
		{
			m_aoEnemySuggestTowers[i].renderer.enabled = true;
			m_aoEnemySuggestTowers[i].spriteName = oNewEnemy.m_eBestTower[i] + "_PR";
		}
	}
	
	public void ShowAdviceTower( Wiki.TowerWiki oTower, AdviceEvent clbYesOk )
	{
		ShowAdviceTower( oTower, clbYesOk, true);
	}
	
	public void ShowAdviceTower( Wiki.TowerWiki oTower, AdviceEvent clbYesOk, bool bLongDescription )
	{
		StartCoroutine( ShowAdviceTowerCoroutine( oTower, clbYesOk, bLongDescription ) );
	}
	
	private IEnumerator ShowAdviceTowerCoroutine( Wiki.TowerWiki oTower, AdviceEvent clbYesOk, bool bLongDescription )
	{
		// Wait until current anim is finished
		while (m_bAnim)
			yield return null;
		
		// Set tower
		m_oTower						= oTower;
		
		InternalShowAdvice(AdviceType.TOWER_WIKI);
		
		// When bLongDescription is false the message is empty but the title stays.
		if (bLongDescription)
			SetTextAndCallback(StringTableManager.GetString(m_oTower.m_sTypeIDKey), StringTableManager.GetString( m_oTower.m_sDescriptionKey ), clbYesOk, null, mc_fNewEmemyTitleFontSize, mc_fNewEmemyMessageFontSize );
		else
			SetTextAndCallback(StringTableManager.GetString(m_oTower.m_sTypeIDKey), "", clbYesOk, null, mc_fNewEmemyTitleFontSize, mc_fNewEmemyMessageFontSize );
		
		RestoreTransform();
		
		m_oAnimTimer.Stop();
		PlayInWiki();
		
		// Runs after the in animation starts and resets the selection to upgrade 1.
		SetTowerInfo(oTower);
	}
	
	public void ShowAdvicePowerUp( Wiki.PowerUpWiki oPU, AdviceEvent clbYesOk )
	{
		StartCoroutine( ShowAdvicePowerUpCoroutine( oPU, clbYesOk ) );
	}
    
	private IEnumerator ShowAdvicePowerUpCoroutine( Wiki.PowerUpWiki oPU, AdviceEvent clbYesOk )
	{
		// Wait until current anim is finished
		while (m_bAnim)
			yield return null;
		
		InternalShowAdvice(AdviceType.POWERUP);
		
		SetTextAndCallback(StringTableManager.GetString(oPU.mf_GetNameKey()),
							StringTableManager.GetString(oPU.mf_GetDescriptionKey()), clbYesOk, null, mc_fNewEmemyTitleFontSize, mc_fNewEmemyMessageFontSize );
		
		RestoreTransform();
		
		m_oAnimTimer.Stop();
		// Power-up has its own in animation; the cost label is filled after it starts.
		PlayInPowerUp();
		
		SetPowerUpInfo(oPU);
	}
	
	public void ShowAdviceFuelStore( string sTitle, AdviceEvent clbYesOk, AdviceEvent clbNoCandel )
	{
		StartCoroutine( ShowAdviceFuelStoreCoroutine( sTitle, clbYesOk, clbNoCandel ) );
	}
    
	private IEnumerator ShowAdviceFuelStoreCoroutine( string sTitle, AdviceEvent clbYesOk, AdviceEvent clbNoCandel )
	{
		// Wait until current anim is finished
		while (m_bAnim)
			yield return null;
		
		InternalShowAdvice( AdviceType.FUEL_STORE );
		
		// The message comes from the FUEL_CHOICE string key at default font sizes, and both
		// handlers are kept.
		SetTextAndCallback( sTitle, StringTableManager.GetString( "FUEL_CHOICE" ), clbYesOk, clbNoCandel );
		RestoreTransform();
		
		m_oAnimTimer.Stop();
		// The fuel store uses the wiki in animation.
		PlayInWiki();
	}
	
	public void ShowTowerStoreAdvice( string sTitle, int iPrice, string sMessage, AdviceEvent clbYesOk, AdviceEvent clbNoCandel, Texture oCustomTexture, float fTitleFontSize, float fMessageFontSize )
	{
		StartCoroutine( ShowTowerStoreAdviceCoroutine( sTitle, iPrice, sMessage, clbYesOk, clbNoCandel, oCustomTexture, fTitleFontSize, fMessageFontSize ) );
	}
	
	private IEnumerator ShowTowerStoreAdviceCoroutine( string sTitle, int iPrice, string sMessage, AdviceEvent clbYesOk, AdviceEvent clbNoCandel, Texture oCustomTexture, float fTitleFontSize, float fMessageFontSize )
	{
		// Wait until current anim is finished
		while (m_bAnim)
			yield return null;
		
		InternalShowAdvice( AdviceType.TOWER_STORE );
		
		m_oStorePack0Label.Text = StringTableManager.GetString( m_ksStorePack0 );
		m_oStorePack1Label.Text = StringTableManager.GetString( m_ksStorePack1 );
		m_oStorePack2Label.Text = StringTableManager.GetString( m_ksStorePack2 );
		
		SetTextAndCallback( sTitle, sMessage, clbYesOk, clbNoCandel, fTitleFontSize, fMessageFontSize );
		
		// These two labels are shared with the tower wiki, so this advice overwrites them;
		// SetTowerInfo writes the price label again but not this title.
		m_oTowerPriceTitleLabel.Text = StringTableManager.GetString( "COIN_PACKS_ADVICE" );
		m_oTowerPriceLabel.Text = iPrice.ToString();
		
		// The texture is assigned without a null check on the image and without activating it.
		m_aoAdvicesInfo[m_iCurrentAdvice].m_oCustomImage.MainTexture = oCustomTexture;
		
		RestoreTransform();
		
		m_oAnimTimer.Stop();
		PlayInWiki();
	}
	
	public void ShowAdviceYN(string sTitle, string sMessage, AdviceEvent clbYesOk, AdviceEvent clbNoCandel)
	{
		StartCoroutine(ShowAdviceYNCoroutine(sTitle,sMessage, clbYesOk, clbNoCandel));
	}
	
	private IEnumerator ShowAdviceYNCoroutine(string sTitle, string sMessage, AdviceEvent clbYesOk, AdviceEvent clbNoCandel)
	{
		// Wait until current anim is finished
		while (m_bAnim)
			yield return null;
			
		// Setup advice
		InternalShowAdvice(AdviceType.YES_NO);
		SetTextAndCallback(sTitle,sMessage, clbYesOk, clbNoCandel);
		
		// Restore scale
		RestoreTransform();
		
		// Start In The animation
		m_oAnimTimer.Stop();
		PlayIn();
	}
	
	public void ShowAdviceConfirm(string sTitle, string sMessage, AdviceEvent clbYesOk)
	{
		StartCoroutine(ShowAdviceConfirmCoroutine(sTitle, sMessage, clbYesOk));
	}
	
	private IEnumerator ShowAdviceConfirmCoroutine(string sTitle, string sMessage, AdviceEvent clbYesOk)
	{
		// Wait until current anim is finished
		while (m_bAnim)
			yield return null;
			
		// Set confirm advice
		InternalShowAdvice(AdviceType.CONFIRM);
		
		// Setup advice
		SetTextAndCallback(sTitle, sMessage, clbYesOk, null);
		
		// Restore scale
		RestoreTransform();
		
		// Start In The animation
		m_oAnimTimer.Stop();
		PlayIn();
	}
	
	/// <summary>
	/// Not a coroutine: a request made while an animation plays is dropped rather than delayed.
	/// </summary>
	public void ShowAdviceCombo(string sTitle, string sMessage, AdviceEvent clbYesOk, Texture oImage)
	{
		// Ignore while current anim is playing
		if (m_bAnim)
			return;
			
		// Set combo advice
		InternalShowAdvice(AdviceType.COMBO);
		
		// Setup advice
		SetTextAndCallback(sTitle, sMessage, clbYesOk, null);
		
		// Set image
		AdviceInfo oActive = m_aoAdvicesInfo[m_iCurrentAdvice];
		if (oImage != null && oActive.m_oCustomImage != null)
		{
			oActive.m_oCustomImage.MainTexture = oImage;
			oActive.m_oCustomImage.SetActive();
		}
		else if (oActive.m_oCustomImage != null)
			oActive.m_oCustomImage.SetInactive();
		
		// Restore scale
		RestoreTransform();
		
		// Start In The animation
		m_oAnimTimer.Stop();
		PlayIn();
	}
	
	public void ShowAdviceWait(string sTitle, string sMessage)
	{
		StartCoroutine(ShowAdviceWaitCoroutine(sTitle, sMessage));
	}
	
	/// <summary>
	/// A wait advice keeps no handlers, since both responses are null.
	/// </summary>
	private IEnumerator ShowAdviceWaitCoroutine(string sTitle, string sMessage)
	{
		// Wait until current anim is finished
		while (m_bAnim)
			yield return null;
			
		// Set wait advice
		InternalShowAdvice(AdviceType.WAIT);
		
		// Setup advice
		SetTextAndCallback(sTitle, sMessage, null, null);
		
		// Restore scale
		RestoreTransform();
		
		// Start In The animation
		m_oAnimTimer.Stop();
		PlayIn();
	}
	
	// Important!! values should be integers
	public void ShowAdvicePlusMinus(string sTitle, string sMessage, AdviceEventWithValue clbYesOk, AdviceEvent clbNoCandel, int iCurrentValue, int iMinValue, int iMaxValue, Texture oCustomTexture, int iPricePerUnit)
	{
		StartCoroutine(ShowAdvicePlusMinusCoroutine(sTitle,sMessage, clbYesOk, clbNoCandel, iCurrentValue, iMinValue, iMaxValue, oCustomTexture, iPricePerUnit));
	}
	
	private IEnumerator ShowAdvicePlusMinusCoroutine(string sTitle, string sMessage, AdviceEventWithValue clbYesOk, AdviceEvent clbNoCandel, int iCurrentValue, int iMinValue, int iMaxValue, Texture oCustomTexture, int iPricePerUnit)
	{
		// Wait until current anim is finished
		while (m_bAnim)
			yield return null;
		
		// Setup values	
		m_iCurrentValue = iCurrentValue;
		// Stored before the advice is shown so Plus_Pressed and Minus_Pressed work on them.
		m_iMinValue     = iMinValue;
		m_iMaxValue     = iMaxValue;
		
		// The button states follow the limits; example: current 3, min 1, max 3 hides Plus and
		// shows Minus.
		m_iPricePerUnit = iPricePerUnit;
		
		// Check limits		
		m_oPlusButton.SetActiveRecursively(m_iCurrentValue < m_iMaxValue);
		m_oMinusButton.SetActiveRecursively(m_iCurrentValue > m_iMinValue);
		
		// Create callback to events struct
		OnPositiveResponseWithValue = clbYesOk;
		// The value callback has its own field; SetTextAndCallback below then sets
		// OnPositiveResponse to null and sets OnNegativeResponse to clbNoCandel again.
		OnNegativeResponse = clbNoCandel;

		// Set plus/minus advice
		InternalShowAdvice(AdviceType.PLUS_MINUS);
		
		SetTextAndCallback( sTitle, sMessage, null, clbNoCandel );
		
		// The custom image is used without a null check, so this advice needs one.
		if (oCustomTexture != null)
		{
			m_aoAdvicesInfo[m_iCurrentAdvice].m_oCustomImage.MainTexture = oCustomTexture;
			m_aoAdvicesInfo[m_iCurrentAdvice].m_oCustomImage.SetActive();
		}
		else
			m_aoAdvicesInfo[m_iCurrentAdvice].m_oCustomImage.SetInactive();
		
		// Shows the unit price after the SMS_PU_PRICE text, not a total for the quantity.
		m_oPriceLabel.Text = StringTableManager.GetString("SMS_PU_PRICE") + " " + iPricePerUnit;
		
		// Restore scale
		RestoreTransform();
		
		// Start In The animation
		m_oAnimTimer.Stop();
		PlayIn();
		
		// Set label
		SetPMQuantity();
	}
	
	/// <summary>
	/// Starts the out animation of the current advice, choosing the clip set by which out clip the
	/// advice's first object has. It does nothing while an animation plays and only logs when
	/// neither clip exists. Hiding and clearing the callbacks happen later, in Update.
	/// </summary>
	public void DiscardAdvice()
	{
		// Check
		if(m_bAnim == true)
			return;
        
		GameObject[] oAdvObjs = m_aoAdvicesInfo[m_iCurrentAdvice].m_aoAdviceObjects;
		if (oAdvObjs[0].animation[m_ksOutAnim] != null)
		{
			// Advice output
			PlayOut();
			return;
		}
		else if (oAdvObjs[0].animation[m_ksOutAnimWiki] != null)
		{
			// Wiki output
			PlayOutWiki();
			return;
		}
		else
			Debug.Log("Animation NULL!!! DiscardAdvice");
	}
	
	/// <summary>
	/// Hides all advices, forgets every response handler and resets button scales; Update calls it
	/// after an out animation, and YesOkConfirm_Pressed calls it directly.
	/// </summary>
	private void AfterAnimDiscardAdvice()
	{
		// Hide last objs
		HideAllAdviceObject();
        
		// Clean & Forget
		OnPositiveResponse = null;
		OnNegativeResponse = null;
		OnPositiveResponseWithValue = null;
			
		// Restart all...
		RestoreAdviceButtonsScale();
	}
	
	private void RestoreAdviceButtonsScale()
	{
		m_aoAdviceButtons[0].transform.localScale = new Vector3(1, 1, 1);
		m_aoAdviceButtons[1].transform.localScale = new Vector3(1, 1, 1);
	}
	
	// Call backs
	public void YesOkConfirm_Pressed()
	{
		// Copied first because AfterAnimDiscardAdvice clears the fields; a handler may then show a
		// new advice without its own handlers being wiped. The panel hides at once, with no out
		// animation and no OnAdviceHide.
		AdviceEventWithValue clbPositiveWithValue = OnPositiveResponseWithValue;
		AdviceEvent clbPositive = OnPositiveResponse;
		
		// Hide advice
		AfterAnimDiscardAdvice();
		
		// Launch callback
		if (clbPositiveWithValue != null)
			clbPositiveWithValue(m_iCurrentValue);
		
		// The value handler runs before the plain one; for the plus/minus advice only the value
		// handler is set.
		if(clbPositive != null)
			clbPositive();
	}
	
	/// <summary>
	/// Starts the out animation but calls the negative handler at once without waiting for it; the
	/// handler still runs when DiscardAdvice returned early because an animation was playing.
	/// </summary>
	public void NoCancel_Pressed()
	{
		// Play out animation
		DiscardAdvice();
        
		// Launch callback
		if (OnNegativeResponse != null)
			OnNegativeResponse();
	}
	
	/// <summary>
	/// Raises the value by one up to m_iMaxValue, then hides Plus at the maximum and shows Minus
	/// above the minimum. Example: min 1, max 3, value 2 goes to 3 and Plus disappears.
	/// </summary>
	public void Plus_Pressed()
	{
		if (m_iCurrentValue < m_iMaxValue)
			m_iCurrentValue ++;
		
		SetPMQuantity();
		
		// Check limits
		m_oPlusButton.SetActiveRecursively(m_iCurrentValue < m_iMaxValue);
		m_oMinusButton.SetActiveRecursively(m_iCurrentValue > m_iMinValue);
	}
	
	/// <summary>
	/// Mirror of Plus_Pressed. Example: min 1, value 2 goes to 1, Minus disappears and Plus shows
	/// if max is above 1.
	/// </summary>
	public void Minus_Pressed()
	{
		if(m_iCurrentValue > m_iMinValue)
			m_iCurrentValue --;
		
		SetPMQuantity();
		
		// Check limits
		m_oPlusButton.SetActiveRecursively(m_iCurrentValue < m_iMaxValue);
		m_oMinusButton.SetActiveRecursively(m_iCurrentValue > m_iMinValue);
	}
	
	
	/// <summary>
	/// The quantity label shows only the number; the price label keeps the unit price.
	/// </summary>
	private void SetPMQuantity()
	{
		m_oQuantityLabel.Text = m_iCurrentValue+"";
	}
}
