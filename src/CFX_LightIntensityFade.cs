/*
 * Waits delay seconds, then lerps the light from the intensity read at Start to finalIntensity
 * over duration seconds; enabling the component restarts the wait and the fade.
 */
using UnityEngine;

[RequireComponent (typeof(Light))]
public class CFX_LightIntensityFade : MonoBehaviour
{
	public float duration = 1.0F;
	public float delay = 0.0F;
	public float finalIntensity = 0.0F;
	private float baseIntensity;
	public bool autodestruct = false;

	private float p_lifetime;
	private float p_delay;
	
	void Start () {
		baseIntensity = GetComponent<Light>().intensity;
	}
	void OnEnable()
	{
		p_delay = delay;
		p_lifetime = 0;
	}

	void Update () {
		if (p_delay <= 0) {
			// With duration 1 and a lifetime of 0.25, intensity sits a quarter of the way to the
			// final value. A duration of 0 skips the fade and goes straight to the autodestruct
			// branch.
			if (p_lifetime <= duration && duration > 0) {
				GetComponent<Light>().intensity = Mathf.Lerp(baseIntensity, finalIntensity, p_lifetime / duration);
			} else {
				if (autodestruct) Destroy(gameObject);
			}
			p_lifetime += Time.deltaTime;
		} else {
			p_delay -= Time.deltaTime;
		}
	}
}
