/*
 * Unity component with one public mouse-up handler whose body is empty.
 */
using UnityEngine;

public class Advice_NewEnemy_Button_Confirm_ParamGUI : MonoBehaviour
{
	public void OnMouseUp_GUI()
	{
	}
}
