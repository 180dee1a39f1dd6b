/*
 * MonoBehaviour holding a single public mouse-up handler and no fields or state.
 */
using UnityEngine;

public class MM_Credits_Button_ParamGUI : MonoBehaviour
{
	public void OnMouseUp_GUI()
	{
	}
}
