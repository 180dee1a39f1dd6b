/*
 * Component with empty mouse-down and mouse-up handlers; calling either has no effect.
 */
using UnityEngine;

public class Ingame_PowerUpSelection_button_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
		
	public void OnMouseUp_GUI()
	{
	}
}
