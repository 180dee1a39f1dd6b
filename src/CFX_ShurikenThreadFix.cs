using UnityEngine;

/// <summary>
/// Fixes particle effects that have meshes with transform attached to them (making the effect thread safe).
/// </summary>
public class CFX_ShurikenThreadFix : MonoBehaviour
{
	private ParticleSystem[] systems;

	void OnEnable()
	{
		// By default, inactive children are not collected here.
		systems = GetComponentsInChildren<ParticleSystem>();
		
		for (int i = 0; i < systems.Length; ++i)
		{
			ParticleSystem system = systems[i];
			
			// Only renderers that are enabled, active in the hierarchy and have a material are
			// toggled. All others are left untouched.
			if (system.GetComponent<Renderer>() != null && system.GetComponent<Renderer>().material != null && 
			    system.GetComponent<Renderer>().enabled && system.gameObject.activeInHierarchy)
			{
				 //Disabling and reenabling the renderer forces the particle system to update
				system.GetComponent<Renderer>().material = system.GetComponent<Renderer>().material;
				// Disabling and then enabling within one call leaves the renderer enabled, as
				// before.
				system.GetComponent<Renderer>().enabled = false;
				system.GetComponent<Renderer>().enabled = true;
			}
		}
	}
}
