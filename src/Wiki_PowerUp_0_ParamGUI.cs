/*
 * Component whose public OnMouseDown_GUI returns immediately, changing no state.
 */
using UnityEngine;

public class Wiki_PowerUp_0_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
