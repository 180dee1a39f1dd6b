using UnityEngine;

/// <summary>
/// What the wiki cards show of the enemies, towers and power-ups.
/// </summary>
public static class Wiki
{
	/// <summary>
	/// The towers by name; a tower's icon sprite is its name followed by "_PR".
	/// </summary>
	public enum TowerType
	{
		TOW_0,
		TOW_1
	}

	[System.Serializable]
	public class EnemyWiki
	{
		public string		m_sNameKey;
		public int			m_iHitPoints;
		public bool			m_isBarrier;
		public int			m_iDamage;
		public float		m_fMoveAnimationFPS;
		public string		m_sBestTowerKey;
		public string		m_sWorstTowerKey;
		public TowerType[]	m_eBestTower = new TowerType[0];

		public string mf_GetNameKey()
		{
			return m_sNameKey;
		}

		public string mf_GetDescriptionKey()
		{
			return m_sNameKey + "_DESC";
		}
	}

	[System.Serializable]
	public class TowerUpgrade
	{
		public float		m_fFreqMultiplier = 1.0f;
		public int			m_iRangeModifier;
		/// <summary>
		/// The objects shown while this upgrade is the selected one.
		/// </summary>
		public GameObject[]	m_aoButtons = new GameObject[0];

		public void mf_SetupButtons(bool bSelected)
		{
			foreach (GameObject oButton in m_aoButtons)
				oButton.SetActiveRecursively(bSelected);
		}
	}

	[System.Serializable]
	public class TowerWiki
	{
		public int				m_iDamage;
		public int				m_iPrice;
		public string			m_sTypeIDKey;
		public string			m_sDescriptionKey;
		public string			m_sFreqModifierName;
		public string			m_sRangeModifierName;
		public TowerUpgrade[]	m_aoUpgrades = new TowerUpgrade[0];
	}

	[System.Serializable]
	public class PowerUpWiki
	{
		public string		m_sNameKey;
		public int			m_iCost;

		public string mf_GetNameKey()
		{
			return m_sNameKey;
		}

		public string mf_GetDescriptionKey()
		{
			return m_sNameKey + "_DESC";
		}
	}
}
