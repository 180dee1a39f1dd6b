/*
 * Unity component with one public mouse-down handler whose body is empty.
 */
using UnityEngine;

public class Level_Button_4_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
