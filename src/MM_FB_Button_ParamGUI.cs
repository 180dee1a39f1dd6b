/*
 * Component whose public OnMouseUp_GUI returns immediately, changing no state.
 */
using UnityEngine;

public class MM_FB_Button_ParamGUI : MonoBehaviour
{
	public void OnMouseUp_GUI()
	{
	}
}
