/*
 * Unity behaviour with an empty OnMouseUp_GUI; calls return without side effects.
 */
using UnityEngine;

public class Advice_Button_Plus_ParamGUI : MonoBehaviour
{
	public void OnMouseUp_GUI()
	{
	}
}
