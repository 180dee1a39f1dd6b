/*
 * Component with public mouse-down and mouse-up handlers, both empty, sharing no state.
 */
using UnityEngine;

public class FinalInterface_FBShareButton_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}

	public void OnMouseUp_GUI()
	{
	}
}
