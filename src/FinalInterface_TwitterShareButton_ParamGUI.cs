/*
 * MonoBehaviour exposing two empty public handlers, one for mouse down, one for mouse up.
 */
using UnityEngine;

public class FinalInterface_TwitterShareButton_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}

	public void OnMouseUp_GUI()
	{
	}
}
