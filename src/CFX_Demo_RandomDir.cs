/*
 * On Awake, adds a random rotation of 0 to 360 degrees on each axis.
 */
using UnityEngine;
	
public class CFX_Demo_RandomDir : MonoBehaviour
{
	private void Awake()
	{
		transform.localEulerAngles += new Vector3(Random.Range(0.0F, 360.0F), Random.Range(0.0F, 360.0F), Random.Range(0.0F, 360.0F));
	}
}
