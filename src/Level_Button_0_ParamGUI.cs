/*
 * MonoBehaviour exposing an empty public OnMouseDown_GUI; invoking it has no effect.
 */
using UnityEngine;

public class Level_Button_0_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
