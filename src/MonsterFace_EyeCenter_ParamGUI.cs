/*
 * MonoBehaviour exposing empty mouse-down, mouse-exit and mouse-up handlers; none change any
 * state.
 */
using UnityEngine;

public class MonsterFace_EyeCenter_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
		
	public void OnMouseExit_GUI()
	{
	}
	public void OnMouseUp_GUI()
	{
	}
}
