using UnityEngine;
	
/// <summary>
/// Orbits the object about the world up axis through rotationCenter at 10 × speed degrees per
/// second, then zeroes its roll so it stays level. Nothing moves while rotationCenter is null.
/// </summary>
public class CFX_Demo_RotateCamera : MonoBehaviour
{
	private void Update()
	{
		if (rotationCenter != null)
			transform.RotateAround(rotationCenter.position, Vector3.up, 10.0f * speed * Time.deltaTime);
		if (rotationCenter != null)
		{
			transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, 0.0F);
		}
	}
	
	public float speed;
	
	public Transform rotationCenter;
	
	public static bool rotating;
}
