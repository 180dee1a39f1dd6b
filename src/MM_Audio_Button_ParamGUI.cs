/*
 * MonoBehaviour exposing OnMouseDown_GUI and OnMouseUp_GUI; neither does anything when called.
 */
using UnityEngine;

public class MM_Audio_Button_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
		
	public void OnMouseUp_GUI()
	{
	}
}
