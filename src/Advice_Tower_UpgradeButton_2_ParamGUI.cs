/*
 * Component whose only member, a public mouse-down handler, does nothing when called.
 */
using UnityEngine;

public class Advice_Tower_UpgradeButton_2_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
