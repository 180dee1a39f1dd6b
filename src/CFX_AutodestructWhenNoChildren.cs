/*
 * Destroys its own game object in the first frame that finds no child transforms.
 */
using UnityEngine;

public class CFX_AutodestructWhenNoChildren : MonoBehaviour
{
	private void Update()
	{
		if (transform.childCount <= 0)
		{
			Destroy(gameObject);
		}
	}
}
