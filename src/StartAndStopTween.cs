/*
 * MonoBehaviour with one public target GameObject field, assignable in the Inspector.
 */
using UnityEngine;

public class StartAndStopTween : MonoBehaviour
{
	public GameObject target;
	
	private void OnGUI()
	{
	}
}
