/*
 * Unity component with one public mouse-down handler whose body is empty.
 */
using UnityEngine;

public class LevelMenu_ResetButton_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
