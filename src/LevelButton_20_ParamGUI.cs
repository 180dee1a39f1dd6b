/*
 * Component whose only member, a public mouse-up handler, does nothing when called.
 */
using UnityEngine;

public class LevelButton_20_ParamGUI : MonoBehaviour
{
	public void OnMouseUp_GUI()
	{
	}
}
