/*
 * Component whose only member, a public mouse-down handler, does nothing when called.
 */
using UnityEngine;

public class WikiTowerButton_6_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
