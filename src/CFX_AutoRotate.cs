/*
 * Rotates the object about Y at 50 degrees per second, in world or local space as set.
 */
using UnityEngine;

public class CFX_AutoRotate : MonoBehaviour {

	public Space space = Space.World;
	void Update() {
		transform.Rotate(new Vector3(0, 50 * Time.deltaTime, 0), space);
	}
}
