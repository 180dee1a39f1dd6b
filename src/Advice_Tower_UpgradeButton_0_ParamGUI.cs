/*
 * Unity component with one public mouse-down handler whose body is empty.
 */
using UnityEngine;

public class Advice_Tower_UpgradeButton_0_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
