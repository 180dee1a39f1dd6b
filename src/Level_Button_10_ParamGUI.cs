/*
 * Component whose only member, a public mouse-down handler, does nothing when called.
 */
using UnityEngine;

public class Level_Button_10_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
