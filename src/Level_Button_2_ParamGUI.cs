/*
 * MonoBehaviour holding a single public mouse-down handler and no fields or state.
 */
using UnityEngine;

public class Level_Button_2_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
