/*
 * Moves the object along its own right axis at speed units per second; with gravity set, an
 * attached Rigidbody falls without rotating.
 */
using UnityEngine;

public class CFX3_Demo_Translate : MonoBehaviour {
	public float speed = 100;
	public bool gravity = false;

	void Start () 
	{
		if (gravity) {
			GetComponent<Rigidbody>().useGravity = true;
			GetComponent<Rigidbody>().freezeRotation = true;
		}
	}

	void Update () 
	{
		transform.Translate(transform.right * speed * Time.deltaTime, Space.World);
	}
}
