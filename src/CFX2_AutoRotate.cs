/*
 * Spins the object about its local Y axis at 40 degrees per second.
 */
using UnityEngine;

public class CFX2_AutoRotate : MonoBehaviour
{
	void Update() 
	{
			// X and Z are written as zero every frame, so any tilt set elsewhere is discarded.
			transform.localEulerAngles = new Vector3(0, transform.localEulerAngles.y + 40 * Time.deltaTime, 0);
	}
}
