/*
 * Gives the object a random orientation at Start, then moves it each frame along its right axis in
 * world space at speed units per second. With gravity set, an attached Rigidbody falls without
 * rotating.
 */
using UnityEngine;

public class CFX_Demo_RandomDirectionTranslate : MonoBehaviour {
	public float speed = 100;
	public bool gravity = false;
	
	void Start () 
	{
		if (gravity) {
			GetComponent<Rigidbody>().useGravity = true;
			GetComponent<Rigidbody>().freezeRotation = true;
		}
		transform.localEulerAngles += new Vector3(Random.Range(0.0F, 360.0F), Random.Range(0.0F, 360.0F), Random.Range(0.0F, 360.0F));
	}
	
	void Update () 
	{
		transform.Translate(transform.right * speed * Time.deltaTime, Space.World);
	}
}
