/*
 * Switches off particle emission once the effect has run longer than effectDuration seconds;
 * OnEnable restarts the count from zero.
 */
using UnityEngine;

[RequireComponent (typeof(ParticleSystem))]
public class CFX3_AutoStopLoopedEffect : MonoBehaviour
{
	public float effectDuration = 10; //how long the effect should last

	private float d;



	void OnEnable()
	{
		d = 0;
	}
	
	void Update()
	{
		if (d > effectDuration) {
			GetComponent<ParticleSystem>().enableEmission = false;
		}
		d += Time.deltaTime;
	}
}
