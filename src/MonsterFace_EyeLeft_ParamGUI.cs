/*
 * Component with three empty public handlers, for mouse down, up and exit.
 */
using UnityEngine;

public class MonsterFace_EyeLeft_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
		
	public void OnMouseUp_GUI()
	{
	}
	public void OnMouseExit_GUI()
	{
	}
}
