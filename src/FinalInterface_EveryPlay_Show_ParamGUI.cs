/*
 * MonoBehaviour exposing an empty public OnMouseUp_GUI; invoking it has no effect.
 */
using UnityEngine;

public class FinalInterface_EveryPlay_Show_ParamGUI : MonoBehaviour
{
	public void OnMouseUp_GUI()
	{
	}
}
