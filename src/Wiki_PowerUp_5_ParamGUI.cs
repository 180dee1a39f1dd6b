/*
 * MonoBehaviour holding a single public mouse-down handler and no fields or state.
 */
using UnityEngine;

public class Wiki_PowerUp_5_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
