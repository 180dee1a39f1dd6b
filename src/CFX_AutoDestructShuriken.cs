using UnityEngine;

/// <summary>
/// Automatically destructs the shuriken particle if there are no paticles left.
/// </summary>
[RequireComponent(typeof(ParticleSystem))]
public partial class CFX_AutoDestructShuriken : MonoBehaviour
{
	void OnEnable()
	{
		// Stopping first means Play restarts the system from the beginning on every enable.
		GetComponent<ParticleSystem>().Stop();
		StartCoroutine("CheckIfAlive");
		GetComponent<ParticleSystem>().Play();
	}
	
	public bool OnlyDeactivate;
}
