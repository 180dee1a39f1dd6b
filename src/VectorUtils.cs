/*
 * Static helpers that overwrite one component of a Vector3, taking it by ref so the caller's
 * struct changes rather than a copy.
 */
using UnityEngine;

public static class VectorUtils
{
	public static void SetX( ref Vector3 vRef , float fValue )
	{
		vRef.x = fValue;
	}

	/// <summary>
	/// Unlike SetX, this is a ref extension method, so v.SetY(2f) works on a local or field but
	/// will not compile on a property such as transform.position.
	/// </summary>
	public static void SetY( this ref Vector3 vRef , float fValue )
	{
		vRef.y = fValue;
	}
	
	public static void SetZ( this ref Vector3 vRef , float fValue )
	{
		vRef.z = fValue;
	}
}
