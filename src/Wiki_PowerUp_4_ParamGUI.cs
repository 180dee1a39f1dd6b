/*
 * Unity behaviour with an empty OnMouseDown_GUI; calls return without side effects.
 */
using UnityEngine;

public class Wiki_PowerUp_4_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
