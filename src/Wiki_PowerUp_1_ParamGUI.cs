/*
 * Unity component with one public mouse-down handler whose body is empty.
 */
using UnityEngine;

public class Wiki_PowerUp_1_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
