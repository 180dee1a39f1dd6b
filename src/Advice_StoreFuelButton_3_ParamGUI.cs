/*
 * MonoBehaviour holding a single public mouse-up handler and no fields or state.
 */
using UnityEngine;

public class Advice_StoreFuelButton_3_ParamGUI : MonoBehaviour
{
	public void OnMouseUp_GUI()
	{
	}
}
