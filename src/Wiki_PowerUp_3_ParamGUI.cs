/*
 * Component whose only member, a public mouse-down handler, does nothing when called.
 */
using UnityEngine;

public class Wiki_PowerUp_3_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
