using UnityEngine;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// The towers of the wiki, read once from the Towers data file in Resources: one tower a line, its
/// ID the line's place, as "type key, description key, damage, price, frequency icon, range icon"
/// followed by its upgrades as "frequency multiplier/range modifier".
/// </summary>
public static class WikiSystem
{
	private const string mc_sTowersFile = "Towers";

	private static List<Wiki.TowerWiki> s_aoTowers;

	public static Wiki.TowerWiki GetTowerFromID(int iID)
	{
		if (s_aoTowers == null)
			s_aoTowers = LoadTowers();
		return s_aoTowers[iID];
	}

	private static List<Wiki.TowerWiki> LoadTowers()
	{
		List<Wiki.TowerWiki> aoTowers = new List<Wiki.TowerWiki>();
		ByteReader oReader = new ByteReader(Resources.Load<TextAsset>(mc_sTowersFile));
		for (string sLine = oReader.ReadLine(); sLine != null; sLine = oReader.ReadLine())
		{
			if (sLine.Trim().Length == 0 || sLine.StartsWith("//"))
				continue;
			string[] asFields = sLine.Split(',');
			Wiki.TowerWiki oTower = new Wiki.TowerWiki();
			oTower.m_sTypeIDKey = asFields[0].Trim();
			oTower.m_sDescriptionKey = asFields[1].Trim();
			oTower.m_iDamage = int.Parse(asFields[2]);
			oTower.m_iPrice = int.Parse(asFields[3]);
			oTower.m_sFreqModifierName = asFields[4].Trim();
			oTower.m_sRangeModifierName = asFields[5].Trim();
			oTower.m_aoUpgrades = new Wiki.TowerUpgrade[asFields.Length - 6];
			for (int i = 0; i < oTower.m_aoUpgrades.Length; i++)
			{
				string[] asUpgrade = asFields[6 + i].Split('/');
				oTower.m_aoUpgrades[i] = new Wiki.TowerUpgrade();
				oTower.m_aoUpgrades[i].m_fFreqMultiplier = float.Parse(asUpgrade[0], CultureInfo.InvariantCulture);
				oTower.m_aoUpgrades[i].m_iRangeModifier = int.Parse(asUpgrade[1]);
			}
			aoTowers.Add(oTower);
		}
		return aoTowers;
	}
}
