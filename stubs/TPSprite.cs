// Stand-in for the TexturePacker sprite component: the sprite's name, its size and its visibility
// through its renderer. Nothing is drawn. Not TexturePacker's code.
using UnityEngine;

[RequireComponent(typeof(MeshRenderer))]
public class TPSprite : MonoBehaviour
{
	public string spriteName = "";
	public Vector3 Size = new Vector3(1, 1, 0);

	public void SetVisible(bool bVisible)
	{
		renderer.enabled = bVisible;
	}
}
