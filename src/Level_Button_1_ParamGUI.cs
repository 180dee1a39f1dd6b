/*
 * Unity behaviour with an empty OnMouseDown_GUI; calls return without side effects.
 */
using UnityEngine;

public class Level_Button_1_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
