/*
 * Component with public mouse-down and mouse-up handlers, both empty, sharing no state.
 */
using UnityEngine;

public class LevelsMenuInterface_BackButton_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
		
	public void OnMouseUp_GUI()
	{
	}
}
