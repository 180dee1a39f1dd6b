using UnityEngine;

public static class VectorUtils
{
	public static void SetX( Vector3 vRef , float fValue )
	{
		vRef.x = fValue;
	}

	public static void SetY( this Vector3 vRef , float fValue )
	{
		vRef.y = fValue;
	}
	
	public static void SetZ( this Vector3 vRef , float fValue )
	{
		vRef.z = fValue;
	}
}
