using UnityEngine;
using System.Collections;

public partial class CFX_AutoDestructShuriken
{
	/// <summary>
	/// Checks twice a second; once no particle is alive the object is deactivated when OnlyDeactivate
	/// is set, else destroyed.
	/// </summary>
	IEnumerator CheckIfAlive()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.5f);
			if (!GetComponent<ParticleSystem>().IsAlive(true))
			{
				if (OnlyDeactivate)
					gameObject.SetActive(false);
				else
					Destroy(gameObject);
				break;
			}
		}
	}
}
