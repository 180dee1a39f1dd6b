/*
 * Component whose only member, a public mouse-up handler, does nothing when called.
 */
using UnityEngine;

public class Advice_Button_NoCancel_ParamGUI : MonoBehaviour
{
	public void OnMouseUp_GUI()
	{
	}
}
