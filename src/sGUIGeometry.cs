/*
 * Geometry holder whose WriteToBuffers takes vertex, UV, color, normal and tangent BetterLists.
 */
using UnityEngine;

public class sGUIGeometry
{
    public void Clear()
    {
    }
	
    public void ApplyTransform(Matrix4x4 widgetToPanel, bool normals)
    {
    }
	
    public void WriteToBuffers(BetterList<Vector3> v, BetterList<Vector2> u, BetterList<Color> c, BetterList<Vector3> n, BetterList<Vector4> t)
    {
    }	
}
