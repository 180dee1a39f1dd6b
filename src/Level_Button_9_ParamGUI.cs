/*
 * Component whose public OnMouseDown_GUI returns immediately, changing no state.
 */
using UnityEngine;

public class Level_Button_9_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
