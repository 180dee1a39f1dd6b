/*
 * MonoBehaviour holding a single public mouse-down handler and no fields or state.
 */
using UnityEngine;

public class Ingame_CreateTower_DiscardButton_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
