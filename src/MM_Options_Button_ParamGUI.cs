/*
 * Unity component with one public mouse-up handler whose body is empty.
 */
using UnityEngine;

public class MM_Options_Button_ParamGUI : MonoBehaviour
{
	public void OnMouseUp_GUI()
	{
	}
}
