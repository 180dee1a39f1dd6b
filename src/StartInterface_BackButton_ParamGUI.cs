/*
 * Unity component pairing empty mouse-down and mouse-up handlers, so call order is irrelevant.
 */
using UnityEngine;

public class StartInterface_BackButton_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
		
	public void OnMouseUp_GUI()
	{
	}
}
