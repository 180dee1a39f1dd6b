/*
 * MonoBehaviour exposing empty handlers for mouse down, up, enter and exit; none keep any state.
 */
using UnityEngine;

public class Ingame_TowerSelectionButton_ParamGUI : MonoBehaviour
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
	public void OnMouseEnter_GUI()
	{
	}
}
